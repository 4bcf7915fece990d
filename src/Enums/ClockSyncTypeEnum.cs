/*
 * Numbers the clock-sync types. No member has value 2, so casting 2 gives an unnamed value.
 */
namespace Integrate.Domain.Enums;

public enum ClockSyncTypeEnum
{
    Scheduled = 0,
    Absent = 1,
    AdHoc = 3,
}
