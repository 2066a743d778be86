/*
 * Wraps a native GameKit exchange reply as a read-only object keyed by the string id held in the
 * NSObject base. Each getter calls one native function with that id. The message string is
 * returned as is, while the data and recipient ids become NSData and GKTurnBasedParticipant
 * wrappers through the object cache.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit
{
	public class GKTurnBasedExchangeReply : NSObject
	{
		#region Native functions.
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchangeReply_get_data" )]
		protected static extern string UP_GKTurnBasedExchangeReply_get_data( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchangeReply_get_message" )]
		protected static extern string UP_GKTurnBasedExchangeReply_get_message( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchangeReply_get_recipient" )]
		protected static extern string UP_GKTurnBasedExchangeReply_get_recipient( string objUuid );
		#endregion

		#region Constructors.
		
		// Makes sure the GameKit bindings are initialized.
		static GKTurnBasedExchangeReply()
		{
			// The empty body is deliberate: reading the field triggers _GameKitInit's type
			// initialization before this class is used.
			if( _GameKitInit._initialized ) {}
		}
		
		// Called from Create factory.
		public GKTurnBasedExchangeReply( _NewHelper helper ) : base( helper ) {}
		
		// Called from Create factory.
		public GKTurnBasedExchangeReply( _NewHelper helper, string uuid ) : base( helper ) { _Init( "GKTurnBasedExchangeReply", uuid ); }
		
		// Automatically generated for Objective-C constructor "init".
		public GKTurnBasedExchangeReply() : base( _newHelper )
		{
			string uuid = UP_NSObject_alloc_init( "GKTurnBasedExchangeReply" );
			
			// If native allocation returns a null or empty id, _uuid stays null and the wrapper is
			// never registered through _Init.
			if( uuid != null && uuid.Length > 0 )
			{
				_Init( "GKTurnBasedExchangeReply", uuid );
			}
			else
			{
				_uuid = null;
			}
		}
		#endregion

		#region Properties.
		
		/// <summary>
		/// True only when native instances of this class answer "init", which shows the class
		/// exists on the running system.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector( "init" ); } }
		
		/// Auto-generated for Objective-C property.
		public virtual NSData data	{ get { string nsValue = UP_GKTurnBasedExchangeReply_get_data( Uuid ); NSData csValue = _ObjectCache._Create( typeof(NSData), nsValue ) as NSData; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual string message	{ get { string nsValue = UP_GKTurnBasedExchangeReply_get_message( Uuid ); string csValue = nsValue; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual GKTurnBasedParticipant recipient	{ get { string nsValue = UP_GKTurnBasedExchangeReply_get_recipient( Uuid ); GKTurnBasedParticipant csValue = _ObjectCache._Create( typeof(GKTurnBasedParticipant), nsValue ) as GKTurnBasedParticipant; return csValue; } }
		#endregion

		#region Static methods.
		
		// Auto-generated code for new instance respondsToSelector: function.
		public static new bool InstancesRespondToSelector( string selectorName )
		{
			// Queries with the reply class's own name, which is why this method hides NSObject's
			// version with new.
			bool result = NSObject.UP_NSObject_instancesRespondToSelector( "GKTurnBasedExchangeReply", selectorName );
			return result;
		}
		#endregion
	}
}
