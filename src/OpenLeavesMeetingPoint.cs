/*
 * Three choices, valued 0 to 2, for where open leaves meet.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
  public enum OpenLeavesMeetingPoint
  {
    OpenLeavesMeetingPoint_Inside,
    OpenLeavesMeetingPoint_Outside,
    OpenLeavesMeetingPoint_Middle
  }

}
