// Stands in for the host runtime's session manager: it holds one message list, which keeps every
// AddMessage call's five values in order so that a caller can read them back.
using System.Collections.Generic;

namespace Ramco.VW.RT.State
{
    public class SessionManager : ISessionManager
    {
        private readonly MessageList oMessages = new MessageList();

        public IMessage GetMessageObject()
        {
            return oMessages;
        }
    }

    public class MessageList : IMessage
    {
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sParam4, string sParam5)
        {
            Entries.Add(new[] { sErrNumber, sErrMessage, sMethod, sParam4, sParam5 });
        }
    }
}
