/*
 * Outcome code where success is zero and failure is minus one.
 */
namespace HelpDeskTools
{
    public enum Result
    {
        Success = 0,
        Failure = -1
    }
}
