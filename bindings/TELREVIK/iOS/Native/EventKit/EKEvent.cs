/*
 * Extends the calendar-item wrapper with the event-specific native calls: all-day flag,
 * availability, start and end dates, organizer, status, a factory that creates an event from an
 * event store, start-date comparison and refresh. Every member forwards the inherited Uuid to an
 * "__Internal" native function. Dates cross as seconds since 1970-01-01, with conversion to local
 * time on read and from UTC on write. Enums cross as plain ints and are cast without validation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
    // Class/Interface: EKEvent
    public class EKEvent : EKCalendarItem
    {
        #region DLL Imports
        
        /// <summary>
        /// Unlike the calendar-item imports, the start and end date setters here take a double of
        /// epoch seconds, and availability and status travel as int.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_eventWithEventStore_")]
        protected static extern string UP_EKEvent_eventWithEventStore_(string eventStore);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_allDay")]
        protected static extern bool UP_EKEvent_get_allDay(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_set_allDay")]
        protected static extern void UP_EKEvent_set_allDay(string objUuid, bool value);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_availability")]
        protected static extern int UP_EKEvent_get_availability(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_set_availability")]
        protected static extern void UP_EKEvent_set_availability(string objUuid, int value);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_birthdayPersonID")]
        protected static extern int UP_EKEvent_get_birthdayPersonID(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_endDate")]
        protected static extern double UP_EKEvent_get_endDate(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_set_endDate")]
        protected static extern void UP_EKEvent_set_endDate(string objUuid, double value);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_eventIdentifier")]
        protected static extern string UP_EKEvent_get_eventIdentifier(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_isDetached")]
        protected static extern bool UP_EKEvent_get_isDetached(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_organizer")]
        protected static extern string UP_EKEvent_get_organizer(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_startDate")]
        protected static extern double UP_EKEvent_get_startDate(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_set_startDate")]
        protected static extern void UP_EKEvent_set_startDate(string objUuid, double value);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_get_status")]
        protected static extern int UP_EKEvent_get_status(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_compareStartDateWithEvent_")]
        protected static extern int UP_EKEvent_compareStartDateWithEvent_(string objUuid, string other);
        [DllImport("__Internal", EntryPoint = "UP_EKEvent_refresh")]
        protected static extern bool UP_EKEvent_refresh(string objUuid);

        #endregion
        /// <summary>
        /// As in EKCalendarItem, the empty branch only reads _PersonalInit's static field, which
        /// makes sure that type's initialization has run first.
        /// </summary>
        static EKEvent()
        {
            if (Internals._PersonalInit._initialized)
            {
            }
        }

        public EKEvent(_IosBaseClass._NewHelper helper) : base(helper) { }

        public EKEvent(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("EKEvent", uuid); }

        /// <summary>
        /// Allocates a native object under the class name "EKEvent"; a null or empty identifier
        /// leaves _uuid null.
        /// </summary>
        public EKEvent() : base(_IosBaseClass._newHelper) { string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKEvent"); if ((uuid != null) && (uuid.Length > 0)) _Init("EKEvent", uuid); else _uuid = null; }

        public static bool ClassExists { get { return InstancesRespondToSelector("init");} }

        // Properties
        
        public virtual bool allDay { get { return UP_EKEvent_get_allDay(Uuid); } set { UP_EKEvent_set_allDay(Uuid, value); } }
        /// <summary>
        /// The cast from int does not check the value, so a native number with no matching
        /// EKEventAvailability member still comes through as that number.
        /// </summary>
        public virtual EKEventAvailability availability { get { int availabilityTmp = UP_EKEvent_get_availability(Uuid); return (EKEventAvailability)availabilityTmp; } set { UP_EKEvent_set_availability(Uuid, (int)value); } }
        /// <summary>
        /// Returned as a raw int with no wrapping or conversion.
        /// </summary>
        public virtual int birthdayPersonID { get { return UP_EKEvent_get_birthdayPersonID(Uuid); } }
        /// <summary>
        /// The setter first converts value to UTC; a value of Unspecified kind is treated as local
        /// time, so local 1970-01-02 00:00 in a UTC+1 zone sends 82800.
        /// </summary>
        public virtual DateTime endDate { get { DateTime nsDate = new DateTime(1970,1,1).AddSeconds(UP_EKEvent_get_endDate(Uuid)).ToLocalTime(); return nsDate; } set { UP_EKEvent_set_endDate(Uuid, (value.ToUniversalTime() - new DateTime(1970,1,1)).TotalSeconds); } }
        public virtual string eventIdentifier { get { return UP_EKEvent_get_eventIdentifier(Uuid); } }
        public virtual bool isDetached { get { return UP_EKEvent_get_isDetached(Uuid); } }
        /// <summary>
        /// Read-only; the organizer's identifier is wrapped as EKParticipant, and the `as` cast
        /// gives null if the cached object is of another type.
        /// </summary>
        public virtual EKParticipant organizer { get { string _objUuid = UP_EKEvent_get_organizer(Uuid); return Internals._ObjectCache._Create(typeof(EKParticipant), _objUuid) as EKParticipant; } }
        public virtual DateTime startDate { get { DateTime nsDate = new DateTime(1970,1,1).AddSeconds(UP_EKEvent_get_startDate(Uuid)).ToLocalTime(); return nsDate; } set { UP_EKEvent_set_startDate(Uuid, (value.ToUniversalTime() - new DateTime(1970,1,1)).TotalSeconds); } }
        /// <summary>
        /// Cast from int without validation, like availability.
        /// </summary>
        public virtual EKEventStatus status { get { int statusTmp = UP_EKEvent_get_status(Uuid); return (EKEventStatus)statusTmp; } }

        // Instance methods
        
        public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("EKEvent", selectorName); }
        /// <summary>
        /// Static factory: passes the store's identifier, or an empty string for null, and wraps
        /// the returned identifier as an EKEvent through the object cache.
        /// </summary>
        public static EKEvent Event(EKEventStore eventStore) { string _objUuid = UP_EKEvent_eventWithEventStore_(eventStore != null ? eventStore.Uuid : ""); return Internals._ObjectCache._Create(typeof(EKEvent), _objUuid) as EKEvent; }
        /// <summary>
        /// The native int result is cast straight to NSComparisonResult; a null other is sent as an
        /// empty identifier.
        /// </summary>
        public virtual NSComparisonResult CompareStartDate(EKEvent other) { return (NSComparisonResult)UP_EKEvent_compareStartDateWithEvent_(Uuid , other != null ? other.Uuid : ""); }
        /// <summary>
        /// Overrides the base Refresh and returns the native call's bool result directly.
        /// </summary>
        public override bool Refresh() { return UP_EKEvent_refresh(Uuid); }
    }
}
