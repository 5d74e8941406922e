// Stands in for the host runtime's types: the web runtime that loads the screen classes can't be had here.
namespace Ramco.VW.RT.State
{
    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sParam4, string sParam5);
    }

    public interface IGlobalVariable
    {
    }

    public class VWRequestState
    {
    }
}
