using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{	
	/// <summary>
	/// iOS class wrapper for Class Reference <br />
	/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html
	/// </summary>
	public class MPVolumeView : UIView
	{
		#region Static External Methods
		
		/// <summary>
		/// Every call takes the view's uuid. Rects and sizes cross as serialized strings, and
		/// control states cross as uint.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern bool UP_MPVolumeView_get_showsRouteButton(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_MPVolumeView_set_showsRouteButton(string objUuid, bool value);

		[DllImport("__Internal")]
		protected static extern bool UP_MPVolumeView_get_showsVolumeSlider(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_MPVolumeView_set_showsVolumeSlider(string objUuid, bool value);		
		
		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_maximumVolumeSliderImageForState_(string objUuid, uint state);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_minimumVolumeSliderImageForState_(string objUuid, uint state);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_routeButtonImageForState_(string objUuid, uint state);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_routeButtonRectForBounds_(string objUuid, string bounds);
		
		[DllImport("__Internal")]
		protected static extern void UP_MPVolumeView_setMaximumVolumeSliderImage_forState_(string objUuid, string image, uint state);

		[DllImport("__Internal")]
		protected static extern void UP_MPVolumeView_setMinimumVolumeSliderImage_forState_(string objUuid, string image, uint state);

		[DllImport("__Internal")]
		protected static extern void UP_MPVolumeView_setRouteButtonImage_forState_(string objUuid, string image, uint state);

		[DllImport("__Internal")]
		protected static extern void UP_MPVolumeView_setVolumeThumbImage_forState_(string objUuid, string image, uint state);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_sizeThatFits_(string objUuid, string size);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_volumeSliderRectForBounds_(string objUuid, string bounds);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_volumeThumbImageForState_(string objUuid, uint state);

		[DllImport("__Internal")]
		protected static extern string UP_MPVolumeView_volumeThumbRectForBounds_volumeSliderRect_value_(string objUuid, string bounds, string rect, float value);

		#endregion

		#region Static Constructor
		
		/// <summary>
		/// Reading this static field makes _MediaPlayerInit's type initialization run before this
		/// class is first used. Only the read matters.
		/// </summary>
		static MPVolumeView()
		{
			if (_MediaPlayerInit._initialized)
			{}
		}
		
		#endregion
		
		
		#region Init
		
		/// <summary>
		/// This constructor is internal. It should only be called from the _MediaPlayerInit class. To create new instances of
		/// this class, you should use the other constructor:
		///
		/// public MPVolumeView() : base(_IosBaseClass._newHelper)
		/// </summary>
		public MPVolumeView(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		
		/// <summary>
		/// This constructor is internal. It should only be called from the _ObjectCache class to create the C# wrapper class
		/// for already instantiated native objects.
		/// </summary>
		public MPVolumeView(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Wraps an existing native view under the given uuid; nothing is allocated.
			_Init("MPVolumeView", uuid);
		}
		
		/// <summary>
		/// This constructor should be called to create new native objects and instantiate the C# wrapper class.
		/// </summary>
		public MPVolumeView() : base(_IosBaseClass._newHelper)
		{
			// Creates the native view. Its uuid is the only link to the native instance.
			string uuid = UP_NSObject_alloc_init("MPVolumeView");
			// A null or empty uuid means allocation gave nothing back, so _uuid is left null.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPVolumeView", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		#endregion
		
		
		#region Properties

		/// <summary>
		/// Replacement for ObjC class method. <br />
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/doc/uid/TP40013178-CH1-SW1
		/// </summary>
		public static bool ClassExists
		{
			// True when native instances answer init. This is used as the presence test for the
			// class.
			get { return InstancesRespondToSelector("init"); }
		}
	
		/// <summary>
		/// Property wrapper for native property showsRouteButton (showsRouteButton).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instp/MPVolumeView/showsRouteButton
		/// </summary>
		public virtual bool showsRouteButton
		{
			get { return UP_MPVolumeView_get_showsRouteButton(Uuid); }
			// The setter writes straight to native, and the getter re-reads native state on every
			// access.
			set	{ UP_MPVolumeView_set_showsRouteButton(Uuid, value); }
		}

		/// <summary>
		/// Property wrapper for native property showsVolumeSlider (showsVolumeSlider).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instp/MPVolumeView/showsVolumeSlider
		/// </summary>
		public virtual bool showsVolumeSlider
		{
			get { return UP_MPVolumeView_get_showsVolumeSlider(Uuid); }
			set	{ UP_MPVolumeView_set_showsVolumeSlider(Uuid, value); }
		}			
				
		/// <summary>
		/// Frame-based constructor wrapper for native constructor initWithFrame: <br />
		/// 
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/initWithFrame:
		/// </summary>
		public MPVolumeView(Rect frame) : base(_IosBaseClass._newHelper)
		{
			// Uses UIView's initWithFrame entry point but names MPVolumeView, so the native object
			// is a volume view. The frame is serialized to a string first.
			string uuid = UIView.UP_UIView_alloc_initWithFrame_("MPVolumeView", _Serializer._Serialize(frame));
			// As with the plain constructor, a null or empty uuid leaves _uuid null.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPVolumeView", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		#endregion
		
		
		#region Methods
				
		/// <summary>
		/// Replacement for class methods by calling InstancesRespondToSelector. <br />
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/doc/uid/TP40013178-CH1-SW8
		/// </summary>
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("MPVolumeView", selectorName);
		}		
		
		/// <summary>
		/// Wrapper for native method maximumVolumeSliderImageForState. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/maximumVolumeSliderImageForState:
		/// </summary>		
		public virtual UIImage MaximumVolumeSliderImage(UIControlState state)
		{
			// The state is cast to uint to match the native parameter. The returned uuid becomes a
			// UIImage wrapper through the object cache, and "as" yields null if the cache returns
			// another type.
			string uuid = UP_MPVolumeView_maximumVolumeSliderImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		/// <summary>
		/// Wrapper for native method minimumVolumeSliderImageForState. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/minimumVolumeSliderImageForState:
		/// </summary>		
		public virtual UIImage MinimumVolumeSliderImage(UIControlState state)
		{
			string uuid = UP_MPVolumeView_minimumVolumeSliderImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		/// <summary>
		/// Wrapper for native method routeButtonImageForState. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/routeButtonImageForState:
		/// </summary>		
		public virtual UIImage RouteButtonImage(UIControlState state)
		{
			string uuid = UP_MPVolumeView_routeButtonImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		/// <summary>
		/// Wrapper for native method routeButtonRectForBounds. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/routeButtonRectForBounds:
		/// </summary>		
		public virtual Rect RouteButtonRect(Rect bounds)
		{
			// The cast unboxes the deserialized value. A non-Rect result throws
			// InvalidCastException, and null throws NullReferenceException.
			return (Rect)_Serializer._Deserialize(UP_MPVolumeView_routeButtonRectForBounds_(Uuid, _Serializer._Serialize(bounds)));
		}
	
		/// <summary>
		/// Wrapper for native method setMaximumVolumeSliderImage. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/setMaximumVolumeSliderImage:forState:
		/// </summary>		
		public virtual void SetMaximumVolumeSliderImage(UIImage image, UIControlState state)
		{
			// A null image is sent as an empty string rather than null, so the native call always
			// receives a string.
			UP_MPVolumeView_setMaximumVolumeSliderImage_forState_(Uuid, image != null ? image.Uuid : "", (uint)state);
		}

		/// <summary>
		/// Wrapper for native method setMinimumVolumeSliderImage. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/setMinimumVolumeSliderImage:forState:
		/// </summary>		
		public virtual void SetMinimumVolumeSliderImage(UIImage image, UIControlState state)
		{
			UP_MPVolumeView_setMinimumVolumeSliderImage_forState_(Uuid, image != null ? image.Uuid : "", (uint)state);
		}

		/// <summary>
		/// Wrapper for native method setRouteButtonImage. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/setRouteButtonImage:forState:
		/// </summary>		
		public virtual void SetRouteButtonImage(UIImage image, UIControlState state)
		{
			UP_MPVolumeView_setRouteButtonImage_forState_(Uuid, image != null ? image.Uuid : "", (uint)state);
		}

		/// <summary>
		/// Wrapper for native method setVolumeThumbImage. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/setVolumeThumbImage:forState:
		/// </summary>		
		public virtual void SetVolumeThumbImage(UIImage image, UIControlState state)
		{
			UP_MPVolumeView_setVolumeThumbImage_forState_(Uuid, image != null ? image.Uuid : "", (uint)state);
		}

		/// <summary>
		/// Wrapper for native method sizeThatFits. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/sizeThatFits:
		/// </summary>		
		public virtual Size SizeThatFits(Size size)
		{
			// The cast throws when the deserialized value is not a Size.
			return (Size)_Serializer._Deserialize(UP_MPVolumeView_sizeThatFits_(Uuid, _Serializer._Serialize(size)));
		}

		/// <summary>
		/// Wrapper for native method volumeSliderRectForBounds. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/volumeSliderRectForBounds:
		/// </summary>		
		public virtual Rect VolumeSliderRect(Rect bounds)
		{
			return (Rect)_Serializer._Deserialize(UP_MPVolumeView_volumeSliderRectForBounds_(Uuid, _Serializer._Serialize(bounds)));
		}

		/// <summary>
		/// Wrapper for native method volumeThumbImageForState. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/volumeThumbImageForState:
		/// </summary>		
		public virtual UIImage VolumeThumbImage(UIControlState state)
		{
			string uuid = UP_MPVolumeView_volumeThumbImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		/// <summary>
		/// Wrapper for native method volumeThumbRectForBounds. <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeView_class/Reference/Reference.html#//apple_ref/occ/instm/MPVolumeView/volumeThumbRectForBounds:volumeSliderRect:value:
		/// </summary>		
		public virtual Rect VolumeThumbRect(Rect bounds, Rect rect, float value)
		{
			// The two rects are serialized separately. The value is passed as a float unchanged.
			return (Rect)_Serializer._Deserialize(UP_MPVolumeView_volumeThumbRectForBounds_volumeSliderRect_value_(Uuid, _Serializer._Serialize(bounds), _Serializer._Serialize(rect), value));
		}

		#endregion
	}
}
