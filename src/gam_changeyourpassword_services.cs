/*
 * Stores a text message in the web session under a key given by the caller, either inline in the
 * caller's context or as a submitted run on a fresh instance. The two data store helpers define no
 * cursors, so the procedure issues no database queries. A run copies the parameters, then
 * initialize gets the session, executePrivate writes the entry and cleanup releases resources.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Objects;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Security.Backend
{
	public class gam_changeyourpassword__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share one cursor array, built lazily on first use.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Returns an empty array because this helper defines no cursors.
			return new Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]
				 {
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Binds this helper to the data store with this name.
			return "GAM";
		}

		public gam_changeyourpassword__gam( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
		{
			base.setParameters( cursor, rslt, parms ) ;
		}

	}

	public class gam_changeyourpassword__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]
				 {
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public gam_changeyourpassword__default( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
		{
			base.setParameters( cursor, rslt, parms ) ;
		}

	}

	public class gamsetmessage : GXProcedure
	{
		public gamsetmessage( )
		{
			// Owns a new context, so IsMain is true and cleanup closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GAMDesignSystem", true);
		}

		public gamsetmessage( IGxContext context )
		{
			// Shares the caller's context, so IsMain is false and the caller's connections stay
			// open.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GAMMessageType ,
                           string aP1_MessageText )
		{
			this.AV8GAMMessageType = aP0_GAMMessageType;
			this.AV9MessageText = aP1_MessageText;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_GAMMessageType ,
                                 string aP1_MessageText )
		{
			gamsetmessage objgamsetmessage;
			objgamsetmessage = new gamsetmessage();
			objgamsetmessage.AV8GAMMessageType = aP0_GAMMessageType;
			objgamsetmessage.AV9MessageText = aP1_MessageText;
			// The submit configuration is copied before initialize, which reads the session from
			// this context.
			objgamsetmessage.context.SetSubmitInitialConfig(context);
			objgamsetmessage.initialize();
			Submit( executePrivateCatch,objgamsetmessage);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetmessage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure, then rethrows it.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The message type is the session key, so a second call with the same type overwrites
			// the earlier text.
			AV10WebSession.Set(AV8GAMMessageType, AV9MessageText);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10WebSession = context.GetSession();
			// Clears the error code before each run.
			context.Gx_err = 0;
		}

		private string AV8GAMMessageType;
		private string AV9MessageText;
		private IGxSession AV10WebSession;
	}

}
