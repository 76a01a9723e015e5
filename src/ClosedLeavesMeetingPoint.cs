/*
 * Three choices, valued 0 to 2, for where closed leaves meet.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
  public enum ClosedLeavesMeetingPoint
  {
    ClosedLeavesMeetingPoint_BankOne,
    ClosedLeavesMeetingPoint_BankTwo,
    ClosedLeavesMeetingPoint_Center
  }

}
