using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Security.Backend;

// Does a calling page's part: sets each TYPE TEXT pair as a message, then reads it back from the page's session.
IGxContext context = new GxContext( );
bool submit = args.Length > 0 && args[0] == "--submit";
for ( int i = submit ? 1 : 0; i + 1 < args.Length; i += 2 )
{
	string type = args[i], text = args[i + 1];
	if ( submit )
	{
		new gamsetmessage( context ).executeSubmit( type, text );
		SpinWait.SpinUntil( ( ) => context.GetSession( ).Get( type ) == text, 5000 );
	}
	else
	{
		new gamsetmessage( context ).execute( type, text );
	}
	Console.WriteLine( type + ": " + context.GetSession( ).Get( type ) );
}
foreach ( IDataStoreHelper helper in new IDataStoreHelper[] { new gam_changeyourpassword__gam( ), new gam_changeyourpassword__default( ) } )
{
	Console.WriteLine( helper.GetType( ).Name + ": " + helper.getDataStoreName( ) + ", " + helper.getCursors( ).Length + " cursors" );
}
