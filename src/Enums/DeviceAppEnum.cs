/*
 * Numbers the device apps. The default value, 0, is Unknown.
 */
namespace Integrate.Domain.Enums;

public enum DeviceAppEnum
{
    Unknown = 0,
    EPayslip = 1,
    EClocker = 2,
    MPayslip = 3,
    MAdvice = 4,
}
