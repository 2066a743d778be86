/*
 * Wraps a native CIVector object for C# callers. Each allocating constructor asks the native side,
 * through an exported function, to allocate and initialise a vector, and gets back a string
 * handle. Each accessor passes that handle (Uuid) back to fetch a component, the count, the string
 * form or a geometry value. Geometry types cross the boundary as strings built by _Serializer and
 * are rebuilt with _Deserialize on return. Before any member runs, the static constructor forces
 * the shared native setup in _CoreImageInit.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreImage
{
	public class CIVector : NSObject
	{
		/// <summary>
		/// These are entry points exported by the host process. Each takes the object's handle
		/// string, or the class name for an allocating call, and returns a handle, a string or a
		/// scalar.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_CGAffineTransformValue (string objUuid);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_CGPointValue (string objUuid);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_CGRectValue (string objUuid);
		[DllImport ("__Internal")]
		protected static extern uint UP_CIVector_count (string objUuid);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithCGAffineTransform_ (string className, string r);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithCGPoint_ (string className, string p);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithCGRect_ (string className, string r);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithString_ (string className, string representation);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithX_ (string className, float x);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithX_Y_ (string className, float x, float y);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithX_Y_Z_ (string className, float x, float y, float z);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_alloc_initWithX_Y_Z_W_ (string className, float x, float y, float z, float w);
		[DllImport ("__Internal")]
		protected static extern string UP_CIVector_stringRepresentation (string objUuid);
		[DllImport ("__Internal")]
		protected static extern float UP_CIVector_valueAtIndex_ (string objUuid, uint index);
		[DllImport ("__Internal")]
		protected static extern float UP_CIVector_W (string objUuid);
		[DllImport ("__Internal")]
		protected static extern float UP_CIVector_X (string objUuid);
		[DllImport ("__Internal")]
		protected static extern float UP_CIVector_Y (string objUuid);
		[DllImport ("__Internal")]
		protected static extern float UP_CIVector_Z (string objUuid);

		/// <summary>
		/// Reading _initialized triggers the static constructor of _CoreImageInit, so native setup
		/// finishes before the first instance or static member of this type is used. The body needs
		/// nothing else.
		/// </summary>
		static CIVector ()
		{
			if (_CoreImageInit._initialized) {}
		}

		/// <summary>
		/// Builds the managed shell only, with no native handle attached.
		/// </summary>
		public CIVector (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		/// <summary>
		/// Wraps an existing native object whose handle is already known, instead of allocating a
		/// new one.
		/// </summary>
		public CIVector (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("CIVector", uuid);
		}

		public CIVector () : base (_IosBaseClass._newHelper)
		{
			// Allocates through the shared NSObject alloc/init export. A null or empty handle
			// leaves the wrapper with _uuid set to null, and no exception is thrown.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("CIVector");
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// True when the native runtime reports that instances of the class answer the init
		/// selector. Callers can use this to test that the class exists before constructing one.
		/// </summary>
		public static bool ClassExists {
			get {return InstancesRespondToSelector ("init");}
		}

		/// <summary>
		/// The Matrix4x4 is serialized to a string and handed to the affine-transform initialiser.
		/// The same empty-handle rule as the default constructor applies.
		/// </summary>
		public CIVector (UnityEngine.Matrix4x4 r) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithCGAffineTransform_ ("CIVector", _Serializer._Serialize(r));
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		public CIVector (UnityEngine.Vector2 p) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithCGPoint_ ("CIVector", _Serializer._Serialize(p));
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		public CIVector (UnityEngine.Rect r) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithCGRect_ ("CIVector", _Serializer._Serialize(r));
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// The representation string goes to native unchanged. If native returns no handle for it,
		/// the object is still created but has a null _uuid.
		/// </summary>
		public CIVector (string representation) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithString_ ("CIVector", representation);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// The float overloads pick the initialiser by argument count, from one to four components.
		/// For example, new CIVector(1f, 2f) calls the X_Y export with x = 1 and y = 2.
		/// </summary>
		public CIVector (float x) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithX_ ("CIVector", x);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		public CIVector (float x, float y) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithX_Y_ ("CIVector", x, y);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		public CIVector (float x, float y, float z) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithX_Y_Z_ ("CIVector", x, y, z);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		public CIVector (float x, float y, float z, float w) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_CIVector_alloc_initWithX_Y_Z_W_ ("CIVector", x, y, z, w);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("CIVector", uuid);
			else
				_uuid = null;
		}

		public static bool InstancesRespondToSelector (string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("CIVector", selectorName);
		}

		/// <summary>
		/// Native returns a serialized string. The unboxing cast throws InvalidCastException if
		/// _Deserialize yields anything other than a boxed Matrix4x4.
		/// </summary>
		public virtual UnityEngine.Matrix4x4 CGAffineTransformValue ()
		{
			return (UnityEngine.Matrix4x4)_Serializer._Deserialize(UP_CIVector_CGAffineTransformValue (Uuid));
		}

		public virtual UnityEngine.Vector2 CGPointValue ()
		{
			return (UnityEngine.Vector2)_Serializer._Deserialize(UP_CIVector_CGPointValue (Uuid));
		}

		public virtual UnityEngine.Rect CGRectValue ()
		{
			return (UnityEngine.Rect)_Serializer._Deserialize(UP_CIVector_CGRectValue (Uuid));
		}

		/// <summary>
		/// Count, ValueAtIndex and the X to W accessors forward straight to native with the stored
		/// handle. The index is passed through exactly as given.
		/// </summary>
		public virtual uint Count ()
		{
			return UP_CIVector_count (Uuid);
		}

		public virtual string StringRepresentation ()
		{
			return UP_CIVector_stringRepresentation (Uuid);
		}

		public virtual float ValueAtIndex (uint index)
		{
			return UP_CIVector_valueAtIndex_ (Uuid, index);
		}

		public virtual float W ()
		{
			return UP_CIVector_W (Uuid);
		}

		public virtual float X ()
		{
			return UP_CIVector_X (Uuid);
		}

		public virtual float Y ()
		{
			return UP_CIVector_Y (Uuid);
		}

		public virtual float Z ()
		{
			return UP_CIVector_Z (Uuid);
		}
	}
}
