/*
 * Wraps a native GameKit turn-based exchange for managed code, identified by the string id that
 * the NSObject base holds. Each property getter calls one exported native function with that id
 * and converts the raw result: a double of seconds since 1970 becomes a local DateTime (86400
 * gives 2 January 1970 00:00 UTC, shown in local time), id strings become wrappers from the object
 * cache, serialized strings become object arrays, and an int is cast to the status enum without
 * any range check. Cancel and Reply serialize their arguments and register the managed completion
 * handler in a callback cache. Native code later reports the result through a static callback that
 * moves the handler call onto the main thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit
{
	public class GKTurnBasedExchange : NSObject
	{
		#region Native functions.
		
		/// <summary>
		/// Every native entry point takes the wrapped object's id. Getters return either a
		/// primitive or a string that the managed properties decode.
		/// </summary>
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_completionDate" )]
		protected static extern double UP_GKTurnBasedExchange_get_completionDate( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_data" )]
		protected static extern string UP_GKTurnBasedExchange_get_data( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_exchangeID" )]
		protected static extern string UP_GKTurnBasedExchange_get_exchangeID( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_message" )]
		protected static extern string UP_GKTurnBasedExchange_get_message( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_recipients" )]
		protected static extern string UP_GKTurnBasedExchange_get_recipients( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_replies" )]
		protected static extern string UP_GKTurnBasedExchange_get_replies( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_sendDate" )]
		protected static extern double UP_GKTurnBasedExchange_get_sendDate( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_sender" )]
		protected static extern string UP_GKTurnBasedExchange_get_sender( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_status" )]
		protected static extern int UP_GKTurnBasedExchange_get_status( string objUuid );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_get_timeoutDate" )]
		protected static extern double UP_GKTurnBasedExchange_get_timeoutDate( string objUuid );
		
		/// <summary>
		/// The arguments string carries the serialized object array. The completionHandler string
		/// carries a callback-cache id, or an empty string when no handler was given.
		/// </summary>
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_cancelWithLocalizableMessageKey_arguments_completionHandler_" )]
		protected static extern void UP_GKTurnBasedExchange_cancelWithLocalizableMessageKey_arguments_completionHandler_( string objUuid, string key, string arguments, string completionHandler );
		
		[DllImport( "__Internal", EntryPoint = "UP_GKTurnBasedExchange_replyWithLocalizableMessageKey_arguments_data_completionHandler_" )]
		protected static extern void UP_GKTurnBasedExchange_replyWithLocalizableMessageKey_arguments_data_completionHandler_( string objUuid, string key, string arguments, string data, string completionHandler );
		#endregion

		#region Constructors.
		
		// Makes sure the GameKit bindings are initialized.
		static GKTurnBasedExchange()
		{
			// The empty body is deliberate: reading the static field forces _GameKitInit's type
			// initializer to run before this class is first used.
			if( _GameKitInit._initialized ) {}
		}
		
		// Called from Create factory.
		public GKTurnBasedExchange( _NewHelper helper ) : base( helper ) {}
		
		// Called from Create factory.
		public GKTurnBasedExchange( _NewHelper helper, string uuid ) : base( helper ) { _Init( "GKTurnBasedExchange", uuid ); }
		
		// Automatically generated for Objective-C constructor "init".
		public GKTurnBasedExchange() : base( _newHelper )
		{
			string uuid = UP_NSObject_alloc_init( "GKTurnBasedExchange" );
			
			// A null or empty id means native allocation produced no object. The wrapper is then
			// left with a null id instead of being registered through _Init.
			if( uuid != null && uuid.Length > 0 )
			{
				_Init( "GKTurnBasedExchange", uuid );
			}
			else
			{
				_uuid = null;
			}
		}
		#endregion

		#region Properties.
		
		/// <summary>
		/// Checks at run time whether the native class is available by asking whether its instances
		/// answer "init".
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector( "init" ); } }
		
		/// Auto-generated for Objective-C property.
		public virtual System.DateTime completionDate	{ get { double nsValue = UP_GKTurnBasedExchange_get_completionDate( Uuid ); System.DateTime csValue = new System.DateTime( 1970, 1, 1 ).AddSeconds( nsValue ).ToLocalTime(); return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual NSData data	{ get { string nsValue = UP_GKTurnBasedExchange_get_data( Uuid ); NSData csValue = _ObjectCache._Create( typeof(NSData), nsValue ) as NSData; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual string exchangeID	{ get { string nsValue = UP_GKTurnBasedExchange_get_exchangeID( Uuid ); string csValue = nsValue; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual string message	{ get { string nsValue = UP_GKTurnBasedExchange_get_message( Uuid ); string csValue = nsValue; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual object[] recipients	{ get { string nsValue = UP_GKTurnBasedExchange_get_recipients( Uuid ); object[] csValue = _Serializer._Deserialize( nsValue ) as object[]; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual object[] replies	{ get { string nsValue = UP_GKTurnBasedExchange_get_replies( Uuid ); object[] csValue = _Serializer._Deserialize( nsValue ) as object[]; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual System.DateTime sendDate	{ get { double nsValue = UP_GKTurnBasedExchange_get_sendDate( Uuid ); System.DateTime csValue = new System.DateTime( 1970, 1, 1 ).AddSeconds( nsValue ).ToLocalTime(); return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual GKTurnBasedParticipant sender	{ get { string nsValue = UP_GKTurnBasedExchange_get_sender( Uuid ); GKTurnBasedParticipant csValue = _ObjectCache._Create( typeof(GKTurnBasedParticipant), nsValue ) as GKTurnBasedParticipant; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual GKTurnBasedExchangeStatus status	{ get { int nsValue = UP_GKTurnBasedExchange_get_status( Uuid ); GKTurnBasedExchangeStatus csValue = ( GKTurnBasedExchangeStatus )nsValue; return csValue; } }
		
		/// Auto-generated for Objective-C property.
		public virtual System.DateTime timeoutDate	{ get { double nsValue = UP_GKTurnBasedExchange_get_timeoutDate( Uuid ); System.DateTime csValue = new System.DateTime( 1970, 1, 1 ).AddSeconds( nsValue ).ToLocalTime(); return csValue; } }
		#endregion

		#region Static methods.
		
		// Auto-generated code for new instance respondsToSelector: function.
		public static new bool InstancesRespondToSelector( string selectorName )
		{
			// Passes this class's own name so the query is about GKTurnBasedExchange instances.
			// This is why the method hides the NSObject version with new.
			bool result = NSObject.UP_NSObject_instancesRespondToSelector( "GKTurnBasedExchange", selectorName );
			return result;
		}
		#endregion

		#region Methods.
		
		// Auto-generated for Objective-C method cancelWithLocalizableMessageKey:arguments:completionHandler:.
		public virtual void Cancel( string key, object[] arguments, Action<NSError> completionHandler )
		{
			// A null completionHandler becomes an empty string, so nothing is registered.
			// Otherwise the static callback below is stored together with the handler and this
			// instance, and the id returned by _CallbackCache._Add is handed to native code.
			UP_GKTurnBasedExchange_cancelWithLocalizableMessageKey_arguments_completionHandler_( Uuid, key, _Serializer._Serialize( arguments ), ( completionHandler != null ? _CallbackCache._Add( _cancelWithLocalizableMessageKey_arguments_completionHandler__completionHandler_callback, completionHandler, this ) : "" ) );
		}
		
		#region Helper methods and delegates for cancelWithLocalizableMessageKey:arguments:completionHandler: method.
		
		/// <summary>
		/// Called with the stored handler as a plain Delegate and a dictionary of results from
		/// native code. The callback signature requires a return value, and this one has none to
		/// give.
		/// </summary>
		static object _cancelWithLocalizableMessageKey_arguments_completionHandler__completionHandler_callback( Delegate _callbackGeneric, Dictionary<string, object> args )
		{
			// The user handler always runs on the main thread. The "error" entry must be present
			// in args, or the dictionary indexer throws inside the queued action. Its string is
			// the native error's id, which the object cache turns into an NSError wrapper.
			CoreXT.RunOnMainThread( () => { Action<NSError> callback = _callbackGeneric as Action<NSError>; NSError error = _ObjectCache._Create( typeof(NSError), args[ "error" ] as string ) as NSError; callback( error ); } );
			return null;
		}
		#endregion

		// Auto-generated for Objective-C method replyWithLocalizableMessageKey:arguments:data:completionHandler:.
		public virtual void Reply( string key, object[] arguments, NSData data, Action<NSError> completionHandler )
		{
			// Registers the handler the same way Cancel does. In addition, a null data is sent as
			// an empty string; otherwise the id of the wrapped NSData is sent.
			UP_GKTurnBasedExchange_replyWithLocalizableMessageKey_arguments_data_completionHandler_( Uuid, key, _Serializer._Serialize( arguments ), ( data != null ? data.Uuid : "" ), ( completionHandler != null ? _CallbackCache._Add( _replyWithLocalizableMessageKey_arguments_data_completionHandler__completionHandler_callback, completionHandler, this ) : "" ) );
		}
		
		#region Helper methods and delegates for replyWithLocalizableMessageKey:arguments:data:completionHandler: method.
		
		static object _replyWithLocalizableMessageKey_arguments_data_completionHandler__completionHandler_callback( Delegate _callbackGeneric, Dictionary<string, object> args )
		{
			// Uses the same handoff as the cancel callback: the handler is cast back to
			// Action<NSError> and given the cached NSError on the main thread.
			CoreXT.RunOnMainThread( () => { Action<NSError> callback = _callbackGeneric as Action<NSError>; NSError error = _ObjectCache._Create( typeof(NSError), args[ "error" ] as string ) as NSError; callback( error ); } );
			return null;
		}
		#endregion
		#endregion
	}
}
