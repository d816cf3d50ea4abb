/*
 * Tests that gamsetmessage stores each message in the context's session under its type, directly
 * or through executeSubmit, and that both data store helpers name their store and have no cursors.
 */
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Security.Backend;
using Xunit;

public class SecurityTests
{
	/// <summary>
	/// xUnit builds a new instance per test, so each test starts with an empty session.
	/// </summary>
	IGxContext context = new GxContext( );

	[Fact]
	public void ExecuteSetsEachTypesMessage( )
	{
		new gamsetmessage( context ).execute( "Error", "Wrong" );
		new gamsetmessage( context ).execute( "Info", "Changed" );
		Assert.Equal( "Wrong", context.GetSession( ).Get( "Error" ) );
		Assert.Equal( "Changed", context.GetSession( ).Get( "Info" ) );
	}

	[Fact]
	public void ExecuteSubmitReachesCallersSession( )
	{
		new gamsetmessage( context ).executeSubmit( "Error", "Wrong" );
		// The submitted work runs on another thread, so this polls for up to five seconds; a
		// timeout returns false and fails the test.
		Assert.True( SpinWait.SpinUntil( ( ) => context.GetSession( ).Get( "Error" ) == "Wrong", 5000 ) );
	}

	[Fact]
	public void HelpersNameTheirStoreAndHaveNoCursors( )
	{
		IDataStoreHelper gam = new gam_changeyourpassword__gam( ), store = new gam_changeyourpassword__default( );
		Assert.Equal( "GAM", gam.getDataStoreName( ) );
		Assert.Equal( "Default", store.getDataStoreName( ) );
		Assert.Empty( gam.getCursors( ) );
		Assert.Empty( store.getCursors( ) );
	}
}
