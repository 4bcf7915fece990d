/*
 * Numbers the clock-sync log levels, with warnings and errors split into client and server;
 * default is Information.
 */
namespace Integrate.Domain.Enums;

public enum ClockSyncLogLevelEnum
{
    Information = 0,
    ClientWarning = 1,
    ClientError = 2,
    ServerWarning = 3,
    ServerError = 4,
}
