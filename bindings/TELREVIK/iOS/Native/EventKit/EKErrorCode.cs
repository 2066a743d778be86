/*
 * EventKit error codes with no explicit values: EventNotMutable is 0 and each member is one more
 * than the one before, ending at SourceDoesNotAllowReminders 24. Inserting or reordering members
 * renumbers every later code.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKErrorCode
	{
		EventNotMutable,
		NoCalendar,
		NoStartDate,
		NoEndDate,
		DatesInverted,
		InternalFailure,
		CalendarReadOnly,
		DurationGreaterThanRecurrence,
		AlarmGreaterThanRecurrence,
		StartDateTooFarInFuture,
		StartDateCollidesWithOtherOccurrence,
		ObjectBelongsToDifferentStore,
		InvitesCannotBeMoved,
		InvalidSpan,
		CalendarHasNoSource,
		CalendarSourceCannotBeModified,
		CalendarIsImmutable,
		SourceDoesNotAllowCalendarAddDelete,
		RecurringReminderRequiresDueDate,
		StructuredLocationsNotSupported,
		ReminderLocationsNotSupported,
		AlarmProximityNotSupported,
		CalendarDoesNotAllowEvents,
		CalendarDoesNotAllowReminders,
		SourceDoesNotAllowReminders
	}
}
