/*
 * Holds one validation message with its code and an error flag, all set by the constructor and
 * read-only outside the class.
 */
namespace CYNOTEC.TPS.Common.Model.Types 
{
  public class PlanValidationResultEsapiDetail 
  {
    public PlanValidationResultEsapiDetail(string messageForUser, bool isError, string code)
    {
      this.MessageForUser = messageForUser;
      this.IsError = isError;
      this.Code = code;
    }
    public string MessageForUser { get; private set; }
    public string Code { get; private set; }
    public bool IsError { get; private set; }
    
  }
}
