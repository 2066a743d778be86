/*
 * Wraps a native EventKit calendar item, reached through functions linked into the app binary
 * ("__Internal"), in a C# object that holds only a string identifier (Uuid). Every property and
 * method forwards that identifier, plus any argument, to one native entry point and converts the
 * reply. Related native objects cross the boundary as identifiers and are rewrapped through
 * Internals._ObjectCache. Arrays cross as one string produced by Internals._Serializer, and dates
 * cross as seconds since 1970-01-01. An instance must be bound to a native object, through _Init
 * or the allocating constructor, before its members are used.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
    // Class/Interface: EKCalendarItem
    public class EKCalendarItem : EKObject
    {
        #region DLL Imports
        
        /// <summary>
        /// Each import takes the item's identifier as its first argument; getters for object-valued
        /// properties return another object's identifier, and getters for arrays return one
        /// serialized string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_alarms")]
        protected static extern string UP_EKCalendarItem_get_alarms(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_alarms")]
        protected static extern void UP_EKCalendarItem_set_alarms(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_attendees")]
        protected static extern string UP_EKCalendarItem_get_attendees(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_calendar")]
        protected static extern string UP_EKCalendarItem_get_calendar(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_calendar")]
        protected static extern void UP_EKCalendarItem_set_calendar(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_calendarItemExternalIdentifier")]
        protected static extern string UP_EKCalendarItem_get_calendarItemExternalIdentifier(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_calendarItemIdentifier")]
        protected static extern string UP_EKCalendarItem_get_calendarItemIdentifier(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_creationDate")]
        protected static extern double UP_EKCalendarItem_get_creationDate(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasAlarms")]
        protected static extern bool UP_EKCalendarItem_get_hasAlarms(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasAttendees")]
        protected static extern bool UP_EKCalendarItem_get_hasAttendees(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasNotes")]
        protected static extern bool UP_EKCalendarItem_get_hasNotes(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_hasRecurrenceRules")]
        protected static extern bool UP_EKCalendarItem_get_hasRecurrenceRules(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_lastModifiedDate")]
        protected static extern double UP_EKCalendarItem_get_lastModifiedDate(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_location")]
        protected static extern string UP_EKCalendarItem_get_location(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_location")]
        protected static extern void UP_EKCalendarItem_set_location(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_notes")]
        protected static extern string UP_EKCalendarItem_get_notes(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_notes")]
        protected static extern void UP_EKCalendarItem_set_notes(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_recurrenceRules")]
        protected static extern string UP_EKCalendarItem_get_recurrenceRules(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_recurrenceRules")]
        protected static extern void UP_EKCalendarItem_set_recurrenceRules(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_timeZone")]
        protected static extern string UP_EKCalendarItem_get_timeZone(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_timeZone")]
        protected static extern void UP_EKCalendarItem_set_timeZone(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_title")]
        protected static extern string UP_EKCalendarItem_get_title(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_title")]
        protected static extern void UP_EKCalendarItem_set_title(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_URL")]
        protected static extern string UP_EKCalendarItem_get_URL(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_set_URL")]
        protected static extern void UP_EKCalendarItem_set_URL(string objUuid, string value);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_get_UUID")]
        protected static extern string UP_EKCalendarItem_get_UUID(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_addAlarm_")]
        protected static extern void UP_EKCalendarItem_addAlarm_(string objUuid, string alarm);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_addRecurrenceRule_")]
        protected static extern void UP_EKCalendarItem_addRecurrenceRule_(string objUuid, string rule);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_removeAlarm_")]
        protected static extern void UP_EKCalendarItem_removeAlarm_(string objUuid, string alarm);
        [DllImport("__Internal", EntryPoint = "UP_EKCalendarItem_removeRecurrenceRule_")]
        protected static extern void UP_EKCalendarItem_removeRecurrenceRule_(string objUuid, string rule);

        #endregion
        /// <summary>
        /// The empty branch only reads a static field of _PersonalInit, which makes sure that
        /// type's static initialization has run before any member of this class is used.
        /// </summary>
        static EKCalendarItem()
        {
            if (Internals._PersonalInit._initialized)
            {
            }
        }

        /// <summary>
        /// Only passes the helper to the base and binds no native object, so the caller or a
        /// derived constructor has to call _Init before using any member.
        /// </summary>
        public EKCalendarItem(_IosBaseClass._NewHelper helper) : base(helper) { }

        /// <summary>
        /// Binds this wrapper to an existing native object given by its identifier, registering it
        /// under the class name "EKCalendarItem".
        /// </summary>
        public EKCalendarItem(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("EKCalendarItem", uuid); }

        /// <summary>
        /// Allocates and inits a new native object; if the native side returns null or an empty
        /// identifier, _uuid is set to null and the wrapper stays unbound.
        /// </summary>
        public EKCalendarItem() : base(_IosBaseClass._newHelper) { string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKCalendarItem"); if ((uuid != null) && (uuid.Length > 0)) _Init("EKCalendarItem", uuid); else _uuid = null; }

        /// <summary>
        /// Tests at runtime whether the native class answers "init", which serves as the check that
        /// the class is available at all.
        /// </summary>
        public static bool ClassExists { get { return InstancesRespondToSelector("init");} }

        // Properties
        
        public virtual object[] alarms { get { return Internals._Serializer._Deserialize(UP_EKCalendarItem_get_alarms(Uuid)) as object[]; } set { UP_EKCalendarItem_set_alarms(Uuid, Internals._Serializer._Serialize(value)); } }
        /// <summary>
        /// The serialized string is deserialized, and the `as` cast gives null when the result is
        /// not an object array.
        /// </summary>
        public virtual object[] attendees { get { return Internals._Serializer._Deserialize(UP_EKCalendarItem_get_attendees(Uuid)) as object[]; } }
        /// <summary>
        /// The getter turns the returned identifier into an EKCalendar through the object cache;
        /// the setter sends an empty identifier when value is null.
        /// </summary>
        public virtual EKCalendar calendar { get { string _objUuid = UP_EKCalendarItem_get_calendar(Uuid); return Internals._ObjectCache._Create(typeof(EKCalendar), _objUuid) as EKCalendar; } set { UP_EKCalendarItem_set_calendar(Uuid, value != null ? value.Uuid : ""); } }
        /// <summary>
        /// Both identifiers are returned exactly as the native string, with no caching or
        /// conversion.
        /// </summary>
        public virtual string calendarItemExternalIdentifier { get { return UP_EKCalendarItem_get_calendarItemExternalIdentifier(Uuid); } }
        public virtual string calendarItemIdentifier { get { return UP_EKCalendarItem_get_calendarItemIdentifier(Uuid); } }
        /// <summary>
        /// The native value counts seconds since 1970-01-01 UTC; ToLocalTime treats the unspecified
        /// epoch as UTC, so 86400 becomes 1970-01-02 00:00 UTC shown in the device's local zone.
        /// </summary>
        public virtual DateTime creationDate { get { DateTime nsDate = new DateTime(1970,1,1).AddSeconds(UP_EKCalendarItem_get_creationDate(Uuid)).ToLocalTime(); return nsDate; } }
        /// <summary>
        /// These flags are read from the native side on every access rather than derived from the
        /// arrays, so no array is deserialized.
        /// </summary>
        public virtual bool hasAlarms { get { return UP_EKCalendarItem_get_hasAlarms(Uuid); } }
        public virtual bool hasAttendees { get { return UP_EKCalendarItem_get_hasAttendees(Uuid); } }
        public virtual bool hasNotes { get { return UP_EKCalendarItem_get_hasNotes(Uuid); } }
        public virtual bool hasRecurrenceRules { get { return UP_EKCalendarItem_get_hasRecurrenceRules(Uuid); } }
        /// <summary>
        /// Uses the same epoch-seconds-to-local-time conversion as creationDate; the property is
        /// read-only here.
        /// </summary>
        public virtual DateTime lastModifiedDate { get { DateTime nsDate = new DateTime(1970,1,1).AddSeconds(UP_EKCalendarItem_get_lastModifiedDate(Uuid)).ToLocalTime(); return nsDate; } }
        /// <summary>
        /// Strings are passed both ways unchanged, so a null value goes to the native setter as
        /// given.
        /// </summary>
        public virtual string location { get { return UP_EKCalendarItem_get_location(Uuid); } set { UP_EKCalendarItem_set_location(Uuid, value); } }
        public virtual string notes { get { return UP_EKCalendarItem_get_notes(Uuid); } set { UP_EKCalendarItem_set_notes(Uuid, value); } }
        /// <summary>
        /// The whole array is serialized into one string and sent in a single call; there is no
        /// per-element native call.
        /// </summary>
        public virtual object[] recurrenceRules { get { return Internals._Serializer._Deserialize(UP_EKCalendarItem_get_recurrenceRules(Uuid)) as object[]; } set { UP_EKCalendarItem_set_recurrenceRules(Uuid, Internals._Serializer._Serialize(value)); } }
        /// <summary>
        /// Like calendar, the time zone crosses as an identifier, is wrapped as NSTimeZone on read,
        /// and becomes an empty identifier when null is set.
        /// </summary>
        public virtual NSTimeZone timeZone { get { string _objUuid = UP_EKCalendarItem_get_timeZone(Uuid); return Internals._ObjectCache._Create(typeof(NSTimeZone), _objUuid) as NSTimeZone; } set { UP_EKCalendarItem_set_timeZone(Uuid, value != null ? value.Uuid : ""); } }
        public virtual string title { get { return UP_EKCalendarItem_get_title(Uuid); } set { UP_EKCalendarItem_set_title(Uuid, value); } }
        /// <summary>
        /// Follows the same identifier pattern for NSURL as calendar and timeZone.
        /// </summary>
        public virtual NSURL URL { get { string _objUuid = UP_EKCalendarItem_get_URL(Uuid); return Internals._ObjectCache._Create(typeof(NSURL), _objUuid) as NSURL; } set { UP_EKCalendarItem_set_URL(Uuid, value != null ? value.Uuid : ""); } }
        /// <summary>
        /// Returns the native item's own UUID string, which is separate from the wrapper's Uuid
        /// used to address it in every call.
        /// </summary>
        public virtual string UUID { get { return UP_EKCalendarItem_get_UUID(Uuid); } }

        // Instance methods
        
        public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("EKCalendarItem", selectorName); }
        /// <summary>
        /// Sends only the alarm's identifier, or an empty string for null, so the alarm must
        /// already be a bound wrapper.
        /// </summary>
        public virtual void AddAlarm(EKAlarm alarm) { UP_EKCalendarItem_addAlarm_(Uuid , alarm != null ? alarm.Uuid : ""); }
        public virtual void AddRecurrenceRule(EKRecurrenceRule rule) { UP_EKCalendarItem_addRecurrenceRule_(Uuid , rule != null ? rule.Uuid : ""); }
        /// <summary>
        /// Same identifier rule as AddAlarm: the alarm is matched on the native side by the
        /// identifier passed.
        /// </summary>
        public virtual void RemoveAlarm(EKAlarm alarm) { UP_EKCalendarItem_removeAlarm_(Uuid , alarm != null ? alarm.Uuid : ""); }
        public virtual void RemoveRecurrenceRule(EKRecurrenceRule rule) { UP_EKCalendarItem_removeRecurrenceRule_(Uuid , rule != null ? rule.Uuid : ""); }
    }
}
