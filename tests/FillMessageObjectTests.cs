/*
 * Checks for two screen classes that FillMessageObject adds exactly one message to the
 * SessionManager stored under the session key "SessionManager". It also checks that the method
 * does nothing when there is no current HttpContext, and records nothing when the manager sits
 * under another key. Each test builds its own context through SetContext and calls the method by
 * reflection through Fill. Dispose clears HttpContext.Current after each test so that no context
 * carries into the next.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.State;
using Xunit;

namespace ScreenValidation.Tests
{
    // FillMessageObject records into the message list of the session's "SessionManager".
    public class FillMessageObjectTests : IDisposable
    {
        /// <summary>
        /// The manager is stored under the given key in an in-process session with ID "s1". The
        /// response writes to a throwaway StringWriter.
        /// </summary>
        private static void SetContext(string sKey, SessionManager manager)
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            var items = new SessionStateItemCollection();
            items[sKey] = manager;
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s1", items,
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
        }

        private static void Fill(string sClassName, string sMethod, string sMessage)
        {
            object screen = ScreenHookTests.Load(sClassName);
            // Passes the method text, the number "ILBO0009" and the message, in the order the
            // method takes them.
            screen.GetType().GetMethod("FillMessageObject").Invoke(screen, new object[] { sMethod, "ILBO0009", sMessage });
        }

        public void Dispose()
        {
            HttpContext.Current = null;
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void RecordsOneEntryInAddMessageOrder(string sClassName)
        {
            var manager = new SessionManager();
            SetContext("SessionManager", manager);
            Fill(sClassName, "ep_ui_prf : PerformTask()", "service down");
            var entry = Assert.Single(((MessageList)manager.GetMessageObject()).Entries);
            // AddMessage order is number, message and method, then "" and "5". The last two come
            // from the screen class, not from Fill's arguments.
            Assert.Equal(new[] { "ILBO0009", "service down", "ep_ui_prf : PerformTask()", "", "5" }, entry);
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void WithoutHttpContextNothingIsThrown(string sClassName)
        {
            // There is no assertion. The test passes only if the call throws nothing, and an
            // exception from inside the method would arrive wrapped by Invoke and still fail it.
            HttpContext.Current = null;
            Fill(sClassName, "ep_ui_prf : PerformTask()", "service down");
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void SessionWithoutEntryRecordsNothing(string sClassName)
        {
            var manager = new SessionManager();
            // The manager goes under a key the screen does not look up, so its list must stay
            // empty.
            SetContext("OtherManager", manager);
            Fill(sClassName, "ep_ui_prf : PerformTask()", "service down");
            Assert.Empty(((MessageList)manager.GetMessageObject()).Entries);
        }
    }
}
