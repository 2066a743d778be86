/*
 * Implements a native MediaPlayer playback object in C#: a subclass supplies the abstract
 * properties and methods, and this base exposes them to native code. In _InitImplementedMethods
 * each member is wrapped in a delegate, kept in a _ref field, then assigned to a setter-only
 * handler property. That property registers the delegate with _CallbackCache._Add alongside a
 * static callback and this instance, and hands the resulting string to a native entry point keyed
 * by Uuid. When native code fires a handler, the matching static callback recovers the typed
 * delegate. Getter callbacks run it at once and return the serialized result; setter and action
 * callbacks queue it through CoreXT.RunOnMainThread and return null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public abstract class MPMediaPlayback : _IosBaseDelegate
	{
		/// <summary>
		/// Reading _MediaPlayerInit._initialized makes the runtime initialize that type before this
		/// class is used; the branch is empty, so the value itself is ignored.
		/// </summary>
		static MPMediaPlayback()
		{
			if (_MediaPlayerInit._initialized)
			{
			}
		}

	
		/// <summary>
		/// Builds the object from the shared _newHelper and the fixed native class name; subclasses
		/// can choose both through the protected constructor below.
		/// </summary>
		public MPMediaPlayback()
			: base(_newHelper, "UP_MPMediaPlayback")
		{
		}
		
		protected MPMediaPlayback(_NewHelper helper, string className)
			: base(helper, className)
		{
		}
		
	
		/// <summary>
		/// The three abstract properties are read and written by native code only through the
		/// handlers registered in _InitImplementedMethods.
		/// </summary>
		public abstract float currentPlaybackRate {get;set;}
		
		public abstract double currentPlaybackTime {get;set;}
		
		public abstract bool isPreparedToPlay {get;}
	
		/// <summary>
		/// Each "__Internal" entry point receives the object's Uuid and the string
		/// _CallbackCache._Add returned for the handler, or an empty string when the handler is
		/// null.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__get_currentPlaybackRate_handler")]
		protected static extern void UP_MPMediaPlayback_set__get_currentPlaybackRate_handler(string objUuid, string value);
		
		/// <summary>
		/// Holds the same delegate that was registered, so this instance keeps a managed reference
		/// to it for its own lifetime.
		/// </summary>
		private Func< float> _get_currentPlaybackRate_handler_ref;
		
		/// <summary>
		/// Setter only: the delegate is paired with its static callback and this instance in
		/// _CallbackCache, and the resulting string goes to native code; assigning null sends an
		/// empty string without touching the cache.
		/// </summary>
		private Func< float> _get_currentPlaybackRate_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__get_currentPlaybackRate_handler(Uuid, value == null ? "" : f (_set__get_currentPlaybackRate_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__set_currentPlaybackRate__handler")]
		protected static extern void UP_MPMediaPlayback_set__set_currentPlaybackRate__handler(string objUuid, string value);
		
		private Action< float> _set_currentPlaybackRate__handler_ref;
		
		/// <summary>
		/// Same registration pattern as the rate getter, but native calls to this handler reach
		/// _set__set_currentPlaybackRate__handler_value_callback, which converts the argument and
		/// queues the call on the main thread.
		/// </summary>
		private Action< float> _set_currentPlaybackRate__handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__set_currentPlaybackRate__handler(Uuid, value == null ? "" : f (_set__set_currentPlaybackRate__handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__get_currentPlaybackTime_handler")]
		protected static extern void UP_MPMediaPlayback_set__get_currentPlaybackTime_handler(string objUuid, string value);
		
		private Func< double> _get_currentPlaybackTime_handler_ref;
		
		private Func< double> _get_currentPlaybackTime_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__get_currentPlaybackTime_handler(Uuid, value == null ? "" : f (_set__get_currentPlaybackTime_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__set_currentPlaybackTime__handler")]
		protected static extern void UP_MPMediaPlayback_set__set_currentPlaybackTime__handler(string objUuid, string value);
		
		private Action< double> _set_currentPlaybackTime__handler_ref;
		
		private Action< double> _set_currentPlaybackTime__handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__set_currentPlaybackTime__handler(Uuid, value == null ? "" : f (_set__set_currentPlaybackTime__handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__get_isPreparedToPlay_handler")]
		protected static extern void UP_MPMediaPlayback_set__get_isPreparedToPlay_handler(string objUuid, string value);
		
		private Func< bool> _get_isPreparedToPlay_handler_ref;
		
		private Func< bool> _get_isPreparedToPlay_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__get_isPreparedToPlay_handler(Uuid, value == null ? "" : f (_set__get_isPreparedToPlay_handler_value_callback, value, this));
							}
		}
		/// <summary>
		/// The seven action handlers from here on take no arguments and return nothing; they differ
		/// only in entry point and callback.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__beginSeekingBackward_handler")]
		protected static extern void UP_MPMediaPlayback_set__beginSeekingBackward_handler(string objUuid, string value);
		
		private Action _beginSeekingBackward_handler_ref;
		
		private Action _beginSeekingBackward_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__beginSeekingBackward_handler(Uuid, value == null ? "" : f (_set__beginSeekingBackward_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__beginSeekingForward_handler")]
		protected static extern void UP_MPMediaPlayback_set__beginSeekingForward_handler(string objUuid, string value);
		
		private Action _beginSeekingForward_handler_ref;
		
		private Action _beginSeekingForward_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__beginSeekingForward_handler(Uuid, value == null ? "" : f (_set__beginSeekingForward_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__endSeeking_handler")]
		protected static extern void UP_MPMediaPlayback_set__endSeeking_handler(string objUuid, string value);
		
		private Action _endSeeking_handler_ref;
		
		private Action _endSeeking_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__endSeeking_handler(Uuid, value == null ? "" : f (_set__endSeeking_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__pause_handler")]
		protected static extern void UP_MPMediaPlayback_set__pause_handler(string objUuid, string value);
		
		private Action _pause_handler_ref;
		
		private Action _pause_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__pause_handler(Uuid, value == null ? "" : f (_set__pause_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__play_handler")]
		protected static extern void UP_MPMediaPlayback_set__play_handler(string objUuid, string value);
		
		private Action _play_handler_ref;
		
		private Action _play_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__play_handler(Uuid, value == null ? "" : f (_set__play_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__prepareToPlay_handler")]
		protected static extern void UP_MPMediaPlayback_set__prepareToPlay_handler(string objUuid, string value);
		
		private Action _prepareToPlay_handler_ref;
		
		private Action _prepareToPlay_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__prepareToPlay_handler(Uuid, value == null ? "" : f (_set__prepareToPlay_handler_value_callback, value, this));
							}
		}
		[DllImport("__Internal", EntryPoint="UP_MPMediaPlayback_set__stop_handler")]
		protected static extern void UP_MPMediaPlayback_set__stop_handler(string objUuid, string value);
		
		private Action _stop_handler_ref;
		
		private Action _stop_handler {
			set {
				Func< _CallbackCache.HelperDelegate, Delegate, _IosBaseClass, string> f = _CallbackCache._Add;
								UP_MPMediaPlayback_set__stop_handler(Uuid, value == null ? "" : f (_set__stop_handler_value_callback, value, this));
							}
		}
	
	
		/// <summary>
		/// Runs base initialization first, then registers one handler per member. Each delegate is
		/// stored in its _ref field before being assigned to the handler property, which performs
		/// the native registration. The anonymous getters read the property on every call, so
		/// native code sees the value current at call time, not the value at initialization.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
						_get_currentPlaybackRate_handler_ref = delegate() {return currentPlaybackRate;};
			_get_currentPlaybackRate_handler = _get_currentPlaybackRate_handler_ref;
						_set_currentPlaybackRate__handler_ref = delegate(float value) {currentPlaybackRate = value;};
			_set_currentPlaybackRate__handler = _set_currentPlaybackRate__handler_ref;
						_get_currentPlaybackTime_handler_ref = delegate() {return currentPlaybackTime;};
			_get_currentPlaybackTime_handler = _get_currentPlaybackTime_handler_ref;
						_set_currentPlaybackTime__handler_ref = delegate(double value) {currentPlaybackTime = value;};
			_set_currentPlaybackTime__handler = _set_currentPlaybackTime__handler_ref;
						_get_isPreparedToPlay_handler_ref = delegate() {return isPreparedToPlay;};
			_get_isPreparedToPlay_handler = _get_isPreparedToPlay_handler_ref;
						// A method group over an abstract method binds virtually, so the delegate
						// calls the subclass override.
						_beginSeekingBackward_handler_ref = BeginSeekingBackward;
			_beginSeekingBackward_handler = _beginSeekingBackward_handler_ref;
						_beginSeekingForward_handler_ref = BeginSeekingForward;
			_beginSeekingForward_handler = _beginSeekingForward_handler_ref;
						_endSeeking_handler_ref = EndSeeking;
			_endSeeking_handler = _endSeeking_handler_ref;
						_pause_handler_ref = Pause;
			_pause_handler = _pause_handler_ref;
						_play_handler_ref = Play;
			_play_handler = _play_handler_ref;
						_prepareToPlay_handler_ref = PrepareToPlay;
			_prepareToPlay_handler = _prepareToPlay_handler_ref;
						_stop_handler_ref = Stop;
			_stop_handler = _stop_handler_ref;
					}
	
	
		
		/// <summary>
		/// Called by native code through the action handlers; each call arrives on the main thread
		/// by way of CoreXT.RunOnMainThread.
		/// </summary>
		public abstract void BeginSeekingBackward();
	
		
		public abstract void BeginSeekingForward();
	
		
		public abstract void EndSeeking();
	
		
		public abstract void Pause();
	
		
		public abstract void Play();
	
		
		public abstract void PrepareToPlay();
	
		
		public abstract void Stop();
	
	
		/// <summary>
		/// Invoked by native code through the cache; args is ignored. The delegate runs on the
		/// calling thread rather than being queued, because its result must be returned: the float
		/// is boxed and passed to _Serializer._Serialize. A delegate of another type makes the cast
		/// yield null and the call throw.
		/// </summary>
		static private object _set__get_currentPlaybackRate_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			                        var _callback = _callbackGeneric as Func< float>;
                        var _callback_ret = _callback();
                        
                        var _callback_ret_re = _Serializer._Serialize((object)_callback_ret);
                        
                        var _callback_ret_re_re = _callback_ret_re;
            return _callback_ret_re_re;
		}
		/// <summary>
		/// Reads args["value"] and converts it with Convert.ChangeType; for example a double 1.5
		/// becomes 1.5f before the setter runs. The conversion and setter run later inside
		/// CoreXT.RunOnMainThread, so a missing key or an unconvertible value throws there, not
		/// here, and this method returns null in every case.
		/// </summary>
		static private object _set__set_currentPlaybackRate__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action< float>;
                                                System.Type _callback_p0 = typeof(float);
                        _callback((float)Convert.ChangeType(args["value"], _callback_p0));
                                    });
				
						return null;
		}
		/// <summary>
		/// Same as the rate getter but for the double playback time; the serialized double is
		/// returned directly.
		/// </summary>
		static private object _set__get_currentPlaybackTime_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			                        var _callback = _callbackGeneric as Func< double>;
                        var _callback_ret = _callback();
                        
                        var _callback_ret_re = _Serializer._Serialize((object)_callback_ret);
                        
                        var _callback_ret_re_re = _callback_ret_re;
            return _callback_ret_re_re;
		}
		/// <summary>
		/// Same as the rate setter, converting args["value"] to double; an int 3, for example,
		/// becomes 3.0.
		/// </summary>
		static private object _set__set_currentPlaybackTime__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action< double>;
                                                System.Type _callback_p0 = typeof(double);
                        _callback((double)Convert.ChangeType(args["value"], _callback_p0));
                                    });
				
						return null;
		}
		/// <summary>
		/// Returns the serialized bool from isPreparedToPlay on the calling thread.
		/// </summary>
		static private object _set__get_isPreparedToPlay_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			                        var _callback = _callbackGeneric as Func< bool>;
                        var _callback_ret = _callback();
                        
                        var _callback_ret_re = _Serializer._Serialize((object)_callback_ret);
                        
                        var _callback_ret_re_re = _callback_ret_re;
            return _callback_ret_re_re;
		}
		/// <summary>
		/// Action callbacks ignore args, queue the parameterless delegate on the main thread and
		/// return null, since there is no result to send back.
		/// </summary>
		static private object _set__beginSeekingBackward_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
		static private object _set__beginSeekingForward_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
		static private object _set__endSeeking_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
		static private object _set__pause_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
		static private object _set__play_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
		static private object _set__prepareToPlay_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
		static private object _set__stop_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
					CoreXT.RunOnMainThread(delegate() {
							                        var _callback = _callbackGeneric as Action;
                        _callback();
                                    });
				
						return null;
		}
	}
	
	
}
