/*
 * Wraps a native MapKit pin annotation view in a managed object that holds only a uuid string
 * naming the native instance. Each allocating constructor asks a native entry point to create an
 * object of this class, then binds the returned uuid through _Init, or leaves the wrapper unbound
 * when that uuid is null or empty. The animatesDrop and pinColor properties send each get and set
 * straight to native functions keyed by the uuid. The static constructor makes sure the maps
 * initialization type is set up before any member of this class runs.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPinAnnotationView
    /// </summary>
    public class MKPinAnnotationView : MKAnnotationView
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPinAnnotationView in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Reports whether the class is available by asking the native runtime if instances of
            // MKPinAnnotationView answer the init selector.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// animatesDrop
        /// </summary>
        public virtual bool animatesDrop { get { return UP_MKPinAnnotationView_get_animatesDrop(Uuid); } set { UP_MKPinAnnotationView_set_animatesDrop(Uuid, value); } }
        
        /// <summary>
        /// pinColor
        /// </summary>
        public virtual MKPinAnnotationColor pinColor { get { uint valueNative; valueNative = UP_MKPinAnnotationView_get_pinColor(Uuid); var value = (MKPinAnnotationColor)valueNative; return value; } set { UP_MKPinAnnotationView_set_pinColor(Uuid, (uint)value); } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPinAnnotationView.Create().
        /// </summary>
        public MKPinAnnotationView(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Adopts a native object that already exists: the given uuid is bound as is, with no
        /// allocation and no check for null or empty.
        /// </summary>
        public MKPinAnnotationView(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPinAnnotationView", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPinAnnotationView() : base(_IosBaseClass._newHelper)
        {
            // The class name tells the native allocator which class to create. A null or empty
            // uuid means nothing was created, so the wrapper keeps _uuid null instead of binding.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPinAnnotationView");
			if(uuid != null && uuid.Length > 0) _Init("MKPinAnnotationView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithAnnotation:reuseIdentifier:
        /// </summary>
        public MKPinAnnotationView(MKAnnotation annotation, string reuseIdentifier) : base(_IosBaseClass._newHelper)
        {
            // The base class allocator gets this class name, so the native side builds a pin view
            // rather than a plain annotation view. A null annotation is sent as an empty uuid, and
            // the cast to object makes the null test a reference check that no overloaded == can
            // change.
            var uuid = MKAnnotationView.UP_MKAnnotationView_alloc_initWithAnnotation_reuseIdentifier_("MKPinAnnotationView", (object)annotation == null? "" : ((_IosBaseClass)annotation).Uuid, reuseIdentifier);
			if(uuid != null && uuid.Length > 0) _Init("MKPinAnnotationView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithFrame:
        /// </summary>
        public MKPinAnnotationView(Rect frame) : base(_IosBaseClass._newHelper)
        {
            // The frame crosses the native boundary as a string made by _Serializer. The UIView
            // allocator then creates an instance of the class named here.
            var uuid = UIView.UP_UIView_alloc_initWithFrame_("MKPinAnnotationView", _Serializer._Serialize(frame));
			if(uuid != null && uuid.Length > 0) _Init("MKPinAnnotationView", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // The class name is fixed, so a subclass calling this still tests MKPinAnnotationView
            // and not its own runtime type.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPinAnnotationView", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        /// <summary>
        /// Reading _MapsInit._initialized forces that type to be initialized before this class is
        /// first used. The empty if body does nothing else.
        /// </summary>
        static MKPinAnnotationView()
        {
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        #endregion
        #region Properties
        
        /// <summary>
        /// The __Internal library name binds these entry points to code linked statically into the
        /// app. Each accessor takes the object's uuid as its first argument.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPinAnnotationView_get_animatesDrop")]
        protected static extern bool UP_MKPinAnnotationView_get_animatesDrop (string objUuid);
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPinAnnotationView_set_animatesDrop")]
        protected static extern void UP_MKPinAnnotationView_set_animatesDrop (string objUuid, bool value);
        
        /// <summary>
        /// pinColor crosses as a uint and is cast to MKPinAnnotationColor without any range check.
        /// A value with no named member still comes back as that enum.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPinAnnotationView_get_pinColor")]
        protected static extern uint UP_MKPinAnnotationView_get_pinColor (string objUuid);
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPinAnnotationView_set_pinColor")]
        protected static extern void UP_MKPinAnnotationView_set_pinColor (string objUuid, uint value);
        #endregion
        #endregion
    }
}
