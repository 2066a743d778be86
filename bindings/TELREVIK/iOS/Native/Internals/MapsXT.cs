using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS;
using UnityEngine;

namespace TELREVIK.iOS.Native.Internals
{
	/// <exclude />
	class _MapsInit
	{
		internal static bool _initialized = false;

		[DllImport("__Internal")]
		static extern bool UP_MapsXT_init();

		/// <summary>
		/// Runs once, before any MapKit wrapper first touches _initialized. Core setup goes first
		/// because the device check and the trial check below depend on it. The native init symbol
		/// is linked into the iOS player, so it is called only on a device. The flag still ends
		/// true in the editor, so readers proceed there without native setup.
		/// </summary>
		static _MapsInit()
		{
			_initialized = false;
			TELREVIK.Core.CoreXT._Init();
			if(TELREVIK.Core.CoreXT.IsDevice)
			{
				UP_MapsXT_init();
				TELREVIK.Core.CoreXT._CheckTrial();
			}
			_initialized = true;
		}
	}
}

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// <para>The MKAnnotation protocol defines the interface for an object used to describe annotations on maps.</para>
	/// <para>C#-style events:</para>
	/// <para>- none</para>
	/// </summary>
	public class MKAnnotation : Internals._IosBaseDelegate
	{
		/// <summary>
		/// These fields keep each registered delegate referenced for as long as this annotation
		/// lives.
		/// </summary>
		System.Func<CoreLocation.CLLocationCoordinate2D> _get_coordinate_handler_ref;
		System.Func<string> _get_subtitle_handler_ref;
		System.Func<string> _get_title_handler_ref;
		System.Action<CoreLocation.CLLocationCoordinate2D> _setCoordinate__handler_ref;

		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotation_set__get_coordinate_handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotation_set__get_subtitle_handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotation_set__get_title_handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotation_set__setCoordinate__handler(string objUuid, string value);

		static MKAnnotation()
		{
			// Reading this field forces _MapsInit's static constructor to run before this class is
			// used. The empty body is intended, and removing the read would skip map
			// initialization.
			if(Internals._MapsInit._initialized)
			{
			}
		}
		
		/// <summary>
		/// C# constructor.
		/// </summary>
		public MKAnnotation() : base(Internals._IosBaseClass._newHelper, "UP_MKAnnotation")
		{
		}
		
		/// <exclude />
		protected MKAnnotation(Internals._IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}
		
		/// <summary>
		/// <para>The coordinate of the annotation.</para>
		/// </summary>
		/// <value>
		/// <para>This property contains the central geo­graphical coordinate of the annotation. Specify the value for this property using a data type of CLLocationCoordinate2D.</para>
		/// </value>
		/// <remarks>
		/// <para>Override this property in a subclass to supply the annotation's position. If you want your annotation to be movable, also override SetCoordinate.</para>
		/// </remarks>
		public virtual CoreLocation.CLLocationCoordinate2D coordinate
		{
			// This base value never reaches native code through the handler path.
			// _InitImplementedMethods registers a getter only when a subclass overrides this
			// property.
			get{ return new CoreLocation.CLLocationCoordinate2D(); }
		}
		Func<CoreLocation.CLLocationCoordinate2D> _get_coordinate_handler
		{
			// A null handler sends an empty string to clear the native hook. Otherwise the
			// delegate is registered with the matching static marshaling callback, and the string
			// _Add returns is passed to native code.
			set{ UP_MKAnnotation_set__get_coordinate_handler(this.Uuid, value==null?"":Internals._CallbackCache._Add(_set__get_coordinate_handler_value_callback, value, this)); }
		}
		
		/// <summary>
		/// <para>The subtitle text to display in the annotation.</para>
		/// </summary>
		/// <value>
		/// <para>The subtitle text to display beneath the annotation’s title in the callout bubble. If there is no subtitle to display, this method may return nil.</para>
		/// </value>
		public virtual string subtitle
		{
			// Returning null here is never forwarded to native code unless a subclass overrides
			// the property.
			get{ return null; }
		}
		Func<string> _get_subtitle_handler
		{
			set{ UP_MKAnnotation_set__get_subtitle_handler(this.Uuid, value==null?"":Internals._CallbackCache._Add(_set__get_subtitle_handler_value_callback, value, this)); }
		}
		
		/// <summary>
		/// <para>The title text to display in the annotation.</para>
		/// </summary>
		/// <value>
		/// <para>The title text to display in the callout bubble for the annotation. If there is no title to display, this method may return nil.</para>
		/// </value>
		public virtual string title
		{
			// The same holds for title: only an override is registered.
			get{ return null; }
		}
		Func<string> _get_title_handler
		{
			set{ UP_MKAnnotation_set__get_title_handler(this.Uuid, value==null?"":Internals._CallbackCache._Add(_set__get_title_handler_value_callback, value, this)); }
		}
		/// <param name="newCoordinate">
		/// <para>The new coordinate value for the annotation.</para>
		/// </param>
		/// <summary>
		/// <para>Changes the coordinate value of the annotation.</para>
		/// </summary>
		/// <remarks>
		/// <para>Implementation of this method is optional for custom annotation objects. Override it in a subclass to make the annotation movable.</para>
		/// </remarks>
		public virtual void SetCoordinate(CoreLocation.CLLocationCoordinate2D newCoordinate)
		{
		}
		Action<CoreLocation.CLLocationCoordinate2D> _setCoordinate__handler
		{
			set{ UP_MKAnnotation_set__setCoordinate__handler(this.Uuid, value==null?"":Internals._CallbackCache._Add(_set__setCoordinate__handler_value_callback, value, this)); }
		}

		/// <exclude />
		protected override void _InitImplementedMethods()
		{
			// The base registration runs first, then this class's optionals are added on top.
			base._InitImplementedMethods();
			System.Type thisType = typeof(MKAnnotation);
			System.Collections.Generic.List<string> optionals = new System.Collections.Generic.List<string>();
			// GetProperty on the runtime type resolves to the most-derived getter. If its
			// declaring type is still MKAnnotation, no subclass overrode it. Then nothing is
			// registered, and native code treats that optional member as unimplemented.
			if(this.GetType().GetProperty("coordinate").GetGetMethod().DeclaringType != thisType)
			{
				// The anonymous delegate calls the virtual getter on every native request. A
				// subclass that changes its coordinate is seen live rather than frozen at
				// registration time.
				_get_coordinate_handler_ref = delegate{ return coordinate; };
				_get_coordinate_handler = _get_coordinate_handler_ref;
				optionals.Add("coordinate");
			}
			if(this.GetType().GetProperty("subtitle").GetGetMethod().DeclaringType != thisType)
			{
				_get_subtitle_handler_ref = delegate{ return subtitle; };
				_get_subtitle_handler = _get_subtitle_handler_ref;
				optionals.Add("subtitle");
			}
			if(this.GetType().GetProperty("title").GetGetMethod().DeclaringType != thisType)
			{
				_get_title_handler_ref = delegate{ return title; };
				_get_title_handler = _get_title_handler_ref;
				optionals.Add("title");
			}
			// A delegate built from a virtual method binds to the most-derived override. Its
			// Method.DeclaringType therefore shows whether a subclass supplied SetCoordinate.
			if(new System.Action<CoreLocation.CLLocationCoordinate2D>(SetCoordinate).Method.DeclaringType != thisType)
			{
				_setCoordinate__handler_ref = SetCoordinate;
				_setCoordinate__handler = _setCoordinate__handler_ref;
				// This is the Objective-C selector form, with a trailing colon for the argument.
				// The other entries are property names and have none.
				optionals.Add("setCoordinate:");
			}
			// Native code is told about optionals only when a subclass implemented at least one. A
			// plain MKAnnotation sends nothing.
			if(optionals.Count > 0)
			{
				Internals._IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, Internals._Serializer._Serialize(optionals));
			}
		}
		
		/// <summary>
		/// The handler runs directly rather than on the main thread, because its serialized result
		/// must be returned to the native caller. If the delegate is not a Func of this type, the
		/// as-cast yields null and the call throws NullReferenceException.
		/// </summary>
		static object _set__get_coordinate_handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as System.Func<CoreLocation.CLLocationCoordinate2D>;
			var _return = Internals._Serializer._Serialize(_callback());
			return _return;
		}
		
		/// <summary>
		/// Runs the subtitle handler directly and returns its value serialized. A subclass may
		/// return null here.
		/// </summary>
		static object _set__get_subtitle_handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as System.Func<string>;
			var _return = Internals._Serializer._Serialize(_callback());
			return _return;
		}
		
		/// <summary>
		/// Runs the title handler directly and returns its value serialized, in the same way as
		/// subtitle.
		/// </summary>
		static object _set__get_title_handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as System.Func<string>;
			var _return = Internals._Serializer._Serialize(_callback());
			return _return;
		}
		
		static object _set__setCoordinate__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			// setCoordinate is deferred to the main thread, so the subclass override runs after
			// this callback has already returned null to native code. The argument is read inside
			// the deferred call. If the "newCoordinate" key, which must match the native argument
			// name, is missing, the KeyNotFoundException surfaces there.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				var _callback = _callbackGeneric as System.Action<CoreLocation.CLLocationCoordinate2D>;
				CoreLocation.CLLocationCoordinate2D newCoordinate = (CoreLocation.CLLocationCoordinate2D)Internals._Serializer._Deserialize(args["newCoordinate"]);
				_callback(newCoordinate);
			});
			// There is no result to hand back, because the work is queued above.
			return null;
		}
	}


	/// <summary>
	/// <para>A map annotation view contains the visual representation of a map annotation.</para>
	/// <para>C#-style events:</para>
	/// <para>- MKAnnotationCalloutInfoDidChangeNotification</para>
	/// <para>- AllNotifications</para>
	/// </summary>
	/// <remarks>
	/// <para>You can customize the default appearance by setting an image to use or by supplying custom views to use as the left and right accessory views. You can also control whether the annotation view displays the default callout bubble when the underlying annotation is selected.</para>
	/// <para>For more complex appearance configurations, you should subclass MKAnnotationView.</para>
	/// <para>C#-style events:</para>
	/// <para>- MKAnnotationCalloutInfoDidChangeNotification</para>
	/// <para>- AllNotifications</para>
	/// </remarks>
	public class MKAnnotationView : UIKit.UIView
	{
		/// <summary>
		/// <para>Posted immediately after the map view's notion of the callout changes.</para>
		/// </summary>
		public const string MKAnnotationCalloutInfoDidChangeNotification = "MKAnnotationCalloutInfoDidChangeNotification";

		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_annotation(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_annotation(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_calloutOffset(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_calloutOffset(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern bool UP_MKAnnotationView_get_canShowCallout(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_canShowCallout(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_centerOffset(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_centerOffset(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern bool UP_MKAnnotationView_get_draggable(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_draggable(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern int UP_MKAnnotationView_get_dragState(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_dragState(string objUuid, int value);
		[DllImport("__Internal")]
		protected static extern bool UP_MKAnnotationView_get_enabled(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_enabled(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern bool UP_MKAnnotationView_get_highlighted(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_highlighted(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_image(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_image(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_leftCalloutAccessoryView(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_leftCalloutAccessoryView(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_reuseIdentifier(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_get_rightCalloutAccessoryView(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_rightCalloutAccessoryView(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern bool UP_MKAnnotationView_get_selected(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_set_selected(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern string UP_MKAnnotationView_alloc_initWithAnnotation_reuseIdentifier_(string className, string annotation, string reuseIdentifier);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_prepareForReuse(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_setDragState_animated_(string objUuid, int newDragState, bool animated);
		[DllImport("__Internal")]
		protected static extern void UP_MKAnnotationView_setSelected_animated_(string objUuid, bool selected, bool animated);
		
		/// <summary>
		/// <para>Posted immediately after the map view's notion of the callout changes.
		/// Rather than using the events directly on this class, use the events from: MKAnnotationView.AllInstances</para>
		/// </summary>
		/// <remarks>
		/// <para>event: MKAnnotationCalloutInfoDidChangeNotification</para>
		/// <para>C#-style events are convenient wrappers for the iOS notification system built into NSNotificationCenter.</para>
		/// <para>AddObserver and RemoveObserver are called automatically based on the number of handlers subscribed/unsubscribed to this event.</para>
		/// <para>MKAnnotationView instances may subscribe either individually or via AllInstances.</para>
		/// </remarks>
		public event System.EventHandler<Foundation.NSNotificationEventArgs> CalloutInfoDidChange
		{
			// Passing this as the sender limits delivery to notifications posted by this view.
			// Removal must use the same name, sender and handler to find the observer.
			add{ Foundation.NSNotificationCenter.DefaultCenter().AddObserver(MKAnnotationCalloutInfoDidChangeNotification, this, value); }
			remove{ Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(MKAnnotationCalloutInfoDidChangeNotification, this, value); }
		}
		
		/// <summary>
		/// <para>Listens to all available notifications of this type.</para>
		/// </summary>
		/// <remarks>
		/// <para>For more information about this event, see TELREVIK.iOS.Native.MapKit.MKAnnotationView.MKAnnotationCalloutInfoDidChangeNotification.</para>
		/// <para>For more information about this event, see TELREVIK.iOS.Native.UIKit.UIView.</para>
		/// </remarks>
		new public event System.EventHandler<Foundation.NSNotificationEventArgs> AllNotifications
		{
			// A null notification name subscribes to every notification this view posts. The new
			// modifier hides UIView's AllNotifications, so the event raised depends on the static
			// type of the reference used.
			add{ Foundation.NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove{ Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}

		static MKAnnotationView()
		{
			// This read makes sure _MapsInit has run before this class is used.
			if(Internals._MapsInit._initialized)
			{
			}
		}
		
		/// <exclude />
		public MKAnnotationView(Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		
		/// <exclude />
		public MKAnnotationView(Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Wraps an existing native handle without allocating a new object.
			_Init("MKAnnotationView", uuid);
		}
		
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public MKAnnotationView() : base(Internals._IosBaseClass._newHelper)
		{
			// A null or empty handle means the native object was not created. The wrapper is left
			// with a null _uuid instead of being initialized with a bad handle.
			var uuid = Native.Internals._IosBaseClass.UP_NSObject_alloc_init("MKAnnotationView");
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKAnnotationView", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		/// <summary>
		/// <para>Determines whether this simulated class is supported in the current iOS implementation</para>
		/// </summary>
		public static bool ClassExists
		{
			// Reports whether instances of this class respond to the init selector in the running
			// iOS version.
			get{ return InstancesRespondToSelector("init"); }
		}
		
		/// <summary>
		/// <para>The map annotation object associated with this view.</para>
		/// </summary>
		/// <value>
		/// <para>The default value of this property is nil.</para>
		/// </value>
		public virtual MKAnnotation annotation
		{
			get
			{
				var json = UP_MKAnnotationView_get_annotation(this.Uuid);
				// The native reply is turned into a wrapper of the requested type. The as-cast
				// yields null if the result is not an MKAnnotation.
				var ret = Native.Internals._ObjectCache._Create(typeof(MKAnnotation), json) as MKAnnotation;
				return ret;
			}
			set
			{
				// Sending an empty string for null clears the native annotation.
				UP_MKAnnotationView_set_annotation(this.Uuid, value==null?"":value.Uuid);
			}
		}
		
		/// <summary>
		/// <para>The callout view’s offset from the center point of the annotation view.</para>
		/// </summary>
		/// <value>
		/// <para>This property contains the offset value for the callout view, in points.</para>
		/// </value>
		public virtual Vector2 calloutOffset
		{
			get
			{
				var json = UP_MKAnnotationView_get_calloutOffset(this.Uuid);
				// This unboxes to Vector2. A reply that deserializes to null throws
				// NullReferenceException, and any other type throws InvalidCastException.
				var ret = (Vector2)Native.Internals._Serializer._Deserialize(json);
				return ret;
			}
			set
			{
				// The Vector2 is serialized to a string for transport. The native side parses it
				// back into an offset.
				UP_MKAnnotationView_set_calloutOffset(this.Uuid, Native.Internals._Serializer._Serialize(value));
			}
		}
		
		/// <summary>
		/// <para>A Boolean value indicating whether the associated callout view should automatically appear when the annotation view is selected.</para>
		/// </summary>
		/// <value>
		/// <para>If YES, the callout view appears; otherwise, it does not appear. The callout view is created and managed by the annotation view.</para>
		/// </value>
		public virtual bool canShowCallout
		{
			get
			{
				return UP_MKAnnotationView_get_canShowCallout(this.Uuid);
			}
			set
			{
				UP_MKAnnotationView_set_canShowCallout(this.Uuid, value);
			}
		}
		
		/// <summary>
		/// <para>The offset (in points) to use when displaying the annotation view.</para>
		/// </summary>
		/// <value>
		/// <para>This property contains the offset value for the annotation view, in points. Positive values offset the annotation down and to the right. Negative values offset the annotation up and to the left.</para>
		/// </value>
		public virtual Vector2 centerOffset
		{
			get
			{
				var json = UP_MKAnnotationView_get_centerOffset(this.Uuid);
				// This unboxes in the same way as calloutOffset, so a null or mistyped reply
				// throws here.
				var ret = (Vector2)Native.Internals._Serializer._Deserialize(json);
				return ret;
			}
			set
			{
				UP_MKAnnotationView_set_centerOffset(this.Uuid, Native.Internals._Serializer._Serialize(value));
			}
		}
		
		/// <summary>
		/// <para>A Boolean value indicating whether the associated annotation is draggable.</para>
		/// </summary>
		/// <value>
		/// <para>YES if the annotation is draggable; otherwise, NO. The default value is NO.</para>
		/// </value>
		public virtual bool draggable
		{
			get
			{
				return UP_MKAnnotationView_get_draggable(this.Uuid);
			}
			set
			{
				UP_MKAnnotationView_set_draggable(this.Uuid, value);
			}
		}
		
		/// <summary>
		/// <para>The drag state for the annotation view.</para>
		/// </summary>
		/// <value>
		/// <para>The current drag state of the annotation view.</para>
		/// </value>
		public virtual MKAnnotationViewDragState dragState
		{
			get
			{
				var rawState = UP_MKAnnotationView_get_dragState(this.Uuid);
				// The int is cast straight to the enum without a range check. Values outside the
				// defined members pass through unchanged.
				var ret = (MKAnnotationViewDragState)rawState;
				return ret;
			}
			set
			{
				// The enum is sent as its underlying int. Values outside the enum are not
				// rejected.
				UP_MKAnnotationView_set_dragState(this.Uuid, (int)value);
			}
		}
		
		/// <summary>
		/// <para>A Boolean value indicating whether the annotation view responds to touch events.</para>
		/// </summary>
		/// <value>
		/// <para>If YES, the annotation view processes touch events normally; otherwise, the annotation view ignores touch events.</para>
		/// </value>
		public virtual bool enabled
		{
			get
			{
				return UP_MKAnnotationView_get_enabled(this.Uuid);
			}
			set
			{
				UP_MKAnnotationView_set_enabled(this.Uuid, value);
			}
		}
		
		/// <summary>
		/// <para>A Boolean value that determines whether the annotation is highlighted.</para>
		/// </summary>
		/// <value>
		/// <para>If YES, the annotation is highlighted; otherwise, it is not.</para>
		/// </value>
		public virtual bool highlighted
		{
			get
			{
				return UP_MKAnnotationView_get_highlighted(this.Uuid);
			}
			set
			{
				UP_MKAnnotationView_set_highlighted(this.Uuid, value);
			}
		}
		
		/// <summary>
		/// <para>The image to use to represent the annotation.</para>
		/// </summary>
		/// <value>
		/// <para>The image that visually represents the annotation.</para>
		/// </value>
		/// <remarks>
		/// <para>Specify a value for this property to use a custom image for your annotation. The annotation view resizes itself to accommodate the assigned image.</para>
		/// </remarks>
		public virtual UIKit.UIImage image
		{
			get
			{
				var json = UP_MKAnnotationView_get_image(this.Uuid);
				var ret = Native.Internals._ObjectCache._Create(typeof(UIKit.UIImage), json) as UIKit.UIImage;
				return ret;
			}
			set
			{
				// A null image is sent as an empty string so the native image is cleared.
				UP_MKAnnotationView_set_image(this.Uuid, value==null?"":value.Uuid);
			}
		}
		
		/// <summary>
		/// <para>The left accessory view to display in the annotation’s callout bubble.</para>
		/// </summary>
		/// <value>
		/// <para>The accessory view to appear on the left side of the annotation’s callout bubble. You can specify any subclass of UIView as the accessory view.</para>
		/// </value>
		public virtual UIKit.UIView leftCalloutAccessoryView
		{
			get
			{
				var json = UP_MKAnnotationView_get_leftCalloutAccessoryView(this.Uuid);
				var ret = Native.Internals._ObjectCache._Create(typeof(UIKit.UIView), json) as UIKit.UIView;
				return ret;
			}
			set
			{
				// A null view is sent as an empty string, which removes the left accessory.
				UP_MKAnnotationView_set_leftCalloutAccessoryView(this.Uuid, value==null?"":value.Uuid);
			}
		}
		
		/// <summary>
		/// <para>The reuse identifier associated with this annotation view.</para>
		/// </summary>
		/// <value>
		/// <para>This property contains the common identifier for annotation views of the same type, whose views can generally be interchanged.</para>
		/// </value>
		public virtual string reuseIdentifier
		{
			get
			{
				return UP_MKAnnotationView_get_reuseIdentifier(this.Uuid);
			}
		}
		
		/// <summary>
		/// <para>The right accessory view to display in the annotation’s callout bubble.</para>
		/// </summary>
		/// <value>
		/// <para>The accessory view to appear on the right side of the annotation’s callout bubble. You can specify any subclass of UIView as the accessory view.</para>
		/// </value>
		public virtual UIKit.UIView rightCalloutAccessoryView
		{
			get
			{
				var json = UP_MKAnnotationView_get_rightCalloutAccessoryView(this.Uuid);
				var ret = Native.Internals._ObjectCache._Create(typeof(UIKit.UIView), json) as UIKit.UIView;
				return ret;
			}
			set
			{
				// A null view is sent as an empty string, which removes the right accessory.
				UP_MKAnnotationView_set_rightCalloutAccessoryView(this.Uuid, value==null?"":value.Uuid);
			}
		}
		
		/// <summary>
		/// <para>A Boolean value indicating whether the annotation is selected.</para>
		/// </summary>
		/// <value>
		/// <para>If YES, the annotation is selected; otherwise, it is deselected.</para>
		/// </value>
		/// <remarks>
		/// <para>This property has an initial value of NO. You may set the value of this property directly without animation, or you may call SetSelected instead to animate the change.</para>
		/// </remarks>
		public virtual bool selected
		{
			get
			{
				return UP_MKAnnotationView_get_selected(this.Uuid);
			}
			set
			{
				UP_MKAnnotationView_set_selected(this.Uuid, value);
			}
		}
		/// <param name="annotation">
		/// <para>The annotation object that this view represents.</para>
		/// </param>
		/// <param name="reuseIdentifier">
		/// <para>The identifier to use for this view. You should specify a reuse identifier for all your annotation views to be reused.</para>
		/// </param>
		/// <summary>
		/// <para>Initializes and returns a new annotation view using the specified annotation and reuse identifier.</para>
		/// </summary>
		/// <returns>
		/// <para>The initialized MKAnnotationView object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Specify an identifier that distinguishes this annotation view from others of the same type so that views can be reused.</para>
		/// </remarks>
		public MKAnnotationView(MKAnnotation annotation, string reuseIdentifier) : base(Internals._IosBaseClass._newHelper)
		{
			// A null annotation is sent as an empty string. reuseIdentifier is passed as given, so
			// null marshals as a null pointer.
			var uuid = UP_MKAnnotationView_alloc_initWithAnnotation_reuseIdentifier_("MKAnnotationView", annotation==null?"":annotation.Uuid, reuseIdentifier);
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKAnnotationView", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		/// <param name="frame">
		/// 
		/// </param>
		/// <summary>
		/// <para>Returns an initialized UIKit view object.</para>
		/// </summary>
		/// <returns>
		/// <para>On success, an initialized MKAnnotationView; otherwise nil.</para>
		/// </returns>
		/// <remarks>
		/// <para>Initializing a UIKit view object with a nonempty rectangle sets the bounds rectangle of the view to the height and width specified by the frame rectangle and sets the center of the view to the center of the rectangle.</para>
		/// </remarks>
		public MKAnnotationView(Rect frame) : base(Internals._IosBaseClass._newHelper)
		{
			// The class name is passed to UIView's initializer, so native code allocates an
			// MKAnnotationView rather than a plain UIView.
			var uuid = UIKit.UIView.UP_UIView_alloc_initWithFrame_("MKAnnotationView", Native.Internals._Serializer._Serialize(frame));
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKAnnotationView", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		/// <exclude />
		new public static bool InstancesRespondToSelector(string selectorName){ return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKAnnotationView", selectorName); }
		/// <summary>
		/// <para>Called when the view is removed from the reuse queue.</para>
		/// </summary>
		public virtual void Prepare(){ UP_MKAnnotationView_prepareForReuse(this.Uuid); }
		/// <param name="newDragState">
		/// <para>The new drag state for the view. For a list of values that this parameter can specify, see MKAnnotationViewDragState.</para>
		/// </param>
		/// <param name="animated">
		/// <para>YES if you want the transition to the new state to be animated, or NO if the transition happens immediately.</para>
		/// </param>
		/// <summary>
		/// <para>Adjusts the annotation view’s current drag state.</para>
		/// </summary>
		public virtual void SetDragState(MKAnnotationViewDragState newDragState, bool animated){ UP_MKAnnotationView_setDragState_animated_(this.Uuid, (int)newDragState, animated); }
		/// <param name="selected">
		/// <para>YES if you want to change the selection state to selected or NO to change it to deselected.</para>
		/// </param>
		/// <param name="animated">
		/// <para>If YES, animate the change in state.</para>
		/// </param>
		/// <summary>
		/// <para>Changes the selection state of the annotation view.</para>
		/// </summary>
		public virtual void SetSelected(bool selected, bool animated){ UP_MKAnnotationView_setSelected_animated_(this.Uuid, selected, animated); }

		/// <para>Methods which work across ALL instances of this class</para>
		public static class AllInstances
		{
			/// <summary>
			/// <para>Posted immediately after the map view's notion of the callout changes.</para>
			/// </summary>
			/// <remarks>
			/// <para>event: MKAnnotationCalloutInfoDidChangeNotification</para>
			/// <para>C#-style events are convenient wrappers for the iOS notification system built into NSNotificationCenter.</para>
			/// <para>AddObserver and RemoveObserver are called automatically based on the number of handlers subscribed/unsubscribed to this event.</para>
			/// <para>MKAnnotationView instances may subscribe either individually or via AllInstances.</para>
			/// </remarks>
			public static event System.EventHandler<Foundation.NSNotificationEventArgs> CalloutInfoDidChange
			{
				// A null sender receives this notification from every MKAnnotationView instance,
				// not just one.
				add{ TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(MKAnnotationCalloutInfoDidChangeNotification, null, value); }
				remove{ TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(MKAnnotationCalloutInfoDidChangeNotification, null, value); }
			}
		}
	}


	/// <summary>
	/// <para>MKCircle is an overlay that can be added to a map view to draw a circle overlay.</para>
	/// </summary>
	/// <remarks>
	/// <para>This concrete implementation of the MKOverlay protocol defines an object that defines a circular shape.</para>
	/// </remarks>
	public class MKCircle : MKShape
	{
		[DllImport("__Internal")]
		protected static extern string UP_MKCircle_circleWithCenterCoordinate_radius_(string coord, double radius);
		[DllImport("__Internal")]
		protected static extern string UP_MKCircle_circleWithMapRect_(string mapRect);
		[DllImport("__Internal")]
		protected static extern string UP_MKCircle_get_boundingMapRect(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_MKCircle_get_coordinate(string objUuid);
		[DllImport("__Internal")]
		protected static extern double UP_MKCircle_get_radius(string objUuid);

		static MKCircle()
		{
			// As in the other static constructors, reading this flag forces map initialization
			// first.
			if(Internals._MapsInit._initialized)
			{
			}
		}
		
		/// <exclude />
		public MKCircle(Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		
		/// <exclude />
		public MKCircle(Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Wraps an existing native circle handle, with no allocation.
			_Init("MKCircle", uuid);
		}
		
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public MKCircle() : base(Internals._IosBaseClass._newHelper)
		{
			var uuid = Native.Internals._IosBaseClass.UP_NSObject_alloc_init("MKCircle");
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKCircle", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		/// <summary>
		/// <para>Determines whether this simulated class is supported in the current iOS implementation</para>
		/// </summary>
		public static bool ClassExists
		{
			get{ return InstancesRespondToSelector("init"); }
		}
		
		/// <summary>
		/// <para>Returns the bounding map rectangle for the circle.</para>
		/// </summary>
		/// <value>
		/// <para>The rectangle that encompasses the entire region of the circular overlay.</para>
		/// </value>
		public virtual MKMapRect boundingMapRect
		{
			get
			{
				var json = UP_MKCircle_get_boundingMapRect(this.Uuid);
				var ret = (MKMapRect)Native.Internals._Serializer._Deserialize(json);
				return ret;
			}
		}
		
		/// <summary>
		/// <para>Return the center point of the circle.</para>
		/// </summary>
		/// <value>
		/// <para>The location of the circle’s center point.</para>
		/// </value>
		public virtual CoreLocation.CLLocationCoordinate2D coordinate
		{
			get
			{
				var json = UP_MKCircle_get_coordinate(this.Uuid);
				var ret = (CoreLocation.CLLocationCoordinate2D)Native.Internals._Serializer._Deserialize(json);
				return ret;
			}
		}
		
		/// <summary>
		/// <para>Returns the radius of the circle, measured in meters.</para>
		/// </summary>
		/// <value>
		/// <para>The length of the circle’s radius in meters.</para>
		/// </value>
		public virtual double radius
		{
			get
			{
				// The value is in metres, as reported by the native overlay.
				return UP_MKCircle_get_radius(this.Uuid);
			}
		}
		/// <param name="selectorName">
		/// The full name of method's selector
		/// </param>
		/// <exclude />
		new public static bool InstancesRespondToSelector(string selectorName){ return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKCircle", selectorName); }
		/// <param name="coord">
		/// 
		/// </param>
		/// <param name="radius">
		/// 
		/// </param>
		/// <summary>
		/// <para>Creates and returns a circle object using the specified coordinate and radius.</para>
		/// </summary>
		/// <returns>
		/// <para>A new MKCircle object representing the specifications.</para>
		/// </returns>
		/// <remarks>
		/// <para>The bounding rectangle is calculated for you based on the values in the coord and radius parameters and is available through the boundingMapRect property.</para>
		/// </remarks>
		public static MKCircle Circle(CoreLocation.CLLocationCoordinate2D coord, double radius)
		{
			// The coordinate is serialized and the radius is passed unchanged. No range or sign
			// check is made here.
			var json = UP_MKCircle_circleWithCenterCoordinate_radius_(Native.Internals._Serializer._Serialize(coord), radius);
			// If native code returns nothing usable as an MKCircle, the as-cast gives null rather
			// than throwing.
			var ret = Native.Internals._ObjectCache._Create(typeof(MKCircle), json) as MKCircle;
			return ret;
		}
		/// <param name="mapRect">
		/// <para>A rectangle, in map points, that defines the size and position of the circle.</para>
		/// </param>
		/// <summary>
		/// <para>Creates and returns a circular overlay object for the specified map rectangle.</para>
		/// </summary>
		/// <returns>
		/// <para>A new MKCircle object representing the specifications.</para>
		/// </returns>
		/// <remarks>
		/// <para>Use this method to instantiate an MKCircle object instead of doing the allocation and initialization yourself.</para>
		/// </remarks>
		public static MKCircle Circle(MKMapRect mapRect)
		{
			// The map rectangle is serialized for transport, and the circle is built from it on
			// the native side.
			var json = UP_MKCircle_circleWithMapRect_(Native.Internals._Serializer._Serialize(mapRect));
			var ret = Native.Internals._ObjectCache._Create(typeof(MKCircle), json) as MKCircle;
			return ret;
		}
	}


	/// <summary>
	/// <para>Use the MKCircleRenderer class to draw a circular overlay in a map view.</para>
	/// </summary>
	/// <remarks>
	/// <para>You may use it as-is or subclass it to further customize the drawing of your circle-shaped overlay.</para>
	/// </remarks>
	public class MKCircleRenderer : MKOverlayPathRenderer
	{
		[DllImport("__Internal")]
		protected static extern string UP_MKCircleRenderer_get_circle(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_MKCircleRenderer_alloc_initWithCircle_(string className, string circle);

		static MKCircleRenderer()
		{
			// This read makes sure _MapsInit has run before any renderer call.
			if(Internals._MapsInit._initialized)
			{
			}
		}
		
		/// <exclude />
		public MKCircleRenderer(Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		
		/// <exclude />
		public MKCircleRenderer(Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Wraps an existing native renderer handle, with no allocation.
			_Init("MKCircleRenderer", uuid);
		}
		
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public MKCircleRenderer() : base(Internals._IosBaseClass._newHelper)
		{
			var uuid = Native.Internals._IosBaseClass.UP_NSObject_alloc_init("MKCircleRenderer");
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKCircleRenderer", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		/// <summary>
		/// <para>Determines whether this simulated class is supported in the current iOS implementation</para>
		/// </summary>
		public static bool ClassExists
		{
			get{ return InstancesRespondToSelector("init"); }
		}
		
		/// <summary>
		/// <para>Returns the circle overlay associated with this renderer object.</para>
		/// </summary>
		/// <value>
		/// <para>The circle overlay object associated with this renderer.</para>
		/// </value>
		/// <remarks>
		/// <para>Specify the overlay when you initialize the renderer.</para>
		/// </remarks>
		public virtual MKCircle circle
		{
			get
			{
				// Returns the circle the renderer was initialized with, wrapped on the managed
				// side.
				var json = UP_MKCircleRenderer_get_circle(this.Uuid);
				var ret = Native.Internals._ObjectCache._Create(typeof(MKCircle), json) as MKCircle;
				return ret;
			}
		}
		/// <param name="circle">
		/// 
		/// </param>
		/// <summary>
		/// <para>Initializes and returns a new renderer object that draws the specified circle overlay.</para>
		/// </summary>
		/// <returns>
		/// <para>A newly initialized MKCircleRenderer object.</para>
		/// </returns>
		public MKCircleRenderer(MKCircle circle) : base(Internals._IosBaseClass._newHelper)
		{
			// A null circle is sent as an empty string. A failed native init leaves _uuid null, as
			// in the other constructors.
			var uuid = UP_MKCircleRenderer_alloc_initWithCircle_("MKCircleRenderer", circle==null?"":circle.Uuid);
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKCircleRenderer", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		/// <param name="overlay">
		/// 
		/// </param>
		/// <returns>
		/// <para>An initialized overlay renderer object.</para>
		/// </returns>
		/// <remarks>
		/// <para>Once set, the overlay object cannot be changed.</para>
		/// </remarks>
		public MKCircleRenderer(MKOverlay overlay) : base(Internals._IosBaseClass._newHelper)
		{
			// Uses the inherited overlay-renderer initializer but names MKCircleRenderer, so the
			// native object is of this class. A null overlay is sent as an empty string.
			var uuid = UP_MKOverlayRenderer_alloc_initWithOverlay_("MKCircleRenderer", overlay==null?"":overlay.Uuid);
			if((uuid != null) && (uuid.Length > 0))
			{
				_Init("MKCircleRenderer", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		/// <param name="selectorName">
		/// The full name of method's selector
		/// </param>
		/// <exclude />
		new public static bool InstancesRespondToSelector(string selectorName){ return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKCircleRenderer", selectorName); }
	}
}
