// Stand-in for the runtime library the generated code is built on, served by no registry here: only the members
// the code calls. No page is themed and no cursor opens a connection, so the empty methods have nothing to do.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Data.NTier
{
	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
		}
	}

	public interface IFieldGetter { }
	public interface IFieldSetter { }
	public interface ICursor { }
	public class Cursor : ICursor { }
	public class CursorDef { }

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
		void setParameters( int cursor, IFieldSetter rslt, Object[] parms );
		string getDataStoreName( );
	}

	public class DataStoreHelperBase
	{
		public virtual string getDataStoreName( )
		{
			return "Default";
		}

		public void setParameters( int cursor, IFieldSetter rslt, Object[] parms )
		{
		}
	}
}
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Resources { }
namespace GeneXus.Objects { }
namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;
		public abstract void initialize( );
		public abstract void cleanup( );

		protected void ExitApp( )
		{
		}

		protected void Submit( WaitCallback callback, object state )
		{
			ThreadPool.QueueUserWorkItem( callback, state );
		}
	}
}
namespace GeneXus.Utils
{
	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine( source + ": " + e );
		}
	}
}
namespace GeneXus.Http
{
	public interface IGxSession
	{
		void Set( string key, string value );
		string Get( string key );
	}

	public class GxSession : ConcurrentDictionary<string, string>, IGxSession
	{
		public void Set( string key, string value )
		{
			this[key] = value;
		}

		public string Get( string key )
		{
			return this.GetValueOrDefault( key, "" );
		}
	}
}
namespace GeneXus.Application
{
	public interface IGxContext
	{
		int Gx_err { get; set; }
		IGxSession GetSession( );
		void SetDefaultTheme( string theme, bool isDefault );
		void SetSubmitInitialConfig( IGxContext caller );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		private IGxSession session = new GxSession( );
		public int Gx_err { get; set; }

		public IGxSession GetSession( )
		{
			return session;
		}

		public void SetDefaultTheme( string theme, bool isDefault )
		{
		}

		// The submitted copy writes into the caller's session, which the caller's page reads.
		public void SetSubmitInitialConfig( IGxContext caller )
		{
			session = caller.GetSession( );
		}

		public void CloseConnections( )
		{
		}
	}
}
