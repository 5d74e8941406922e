// Does the host runtime's part for one request: loads a screen class by name, holds it only
// through its interfaces, and calls the hooks of opening the screen, controls and data items,
// performing the task (also asynchronously), screen and task data, pre-processing, context
// values and resetting the controls, then, with --error, every error hook and FillMessageObject,
// printing each answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace Host
{
    /// <summary>
    /// Runs every hook of one screen class in a fixed order and prints each answer. Main holds the
    /// whole sequence, and the two helpers below only print.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Prints the hook name and its answer. A null answer prints the word null. A string is
        /// quoted, so an empty string prints as "" and can be told apart from null. For example,
        /// Show("GetDisplayURL", "") prints GetDisplayURL: "". Any other value prints through
        /// string concatenation.
        /// </summary>
        private static void Show(string sHook, object answer)
        {
            Console.WriteLine(sHook + ": " + (answer == null ? "null" : answer is string ? "\"" + answer + "\"" : answer));
        }

        /// <summary>
        /// Used for void hooks, which have no answer to print. The line only records that the call
        /// came back without throwing.
        /// </summary>
        private static void Returned(string sHook)
        {
            Console.WriteLine(sHook + ": returned");
        }

        /// <summary>
        /// Returns 2 on too few arguments and 0 once the whole sequence has run, including the
        /// error path. Nothing here catches exceptions, so a failing load, cast or hook ends the
        /// program with that exception.
        /// </summary>
        public static int Main(string[] args)
        {
            // The class name, control ID and event name are positional and required. With fewer
            // than three arguments, the usage line is printed and nothing is loaded.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Host <ClassName> <ControlID> <EventName> [<LinkID>:<DataItem>=<Value> ...] [--error \"<message>\"]");
                return 2;
            }
            string sClassName = args[0], sControlID = args[1], sEventName = args[2], sError = null;
            var items = new List<string[]>();
            for (int i = 3; i < args.Length; i++)
            {
                // "--error" takes the next argument as the message, and a later "--error"
                // overwrites an earlier one. A trailing "--error" with nothing after it fails the
                // bounds check and is split as a data item. Split stops at three parts and cuts at
                // either ':' or '='. So "L1:qty=5=6" gives ["L1", "qty", "5=6"], "L1=x:y" gives
                // ["L1", "x", "y"] and "L1" gives ["L1"], which is why later code checks Length.
                if (args[i] == "--error" && i + 1 < args.Length)
                    sError = args[++i];
                else
                    items.Add(args[i].Split(new[] { ':', '=' }, 3));
            }

            // Looks for the class in namespace ScreenValidation of the assembly named
            // ScreenValidation. GetType with throwOnError true throws if the class is absent.
            // GetConstructor(Type.EmptyTypes) returns null when there is no public parameterless
            // constructor, and Invoke on that null then throws.
            object screen = Assembly.Load("ScreenValidation").GetType("ScreenValidation." + sClassName, true).GetConstructor(Type.EmptyTypes).Invoke(null);
            // The one object is held through three interfaces. Each cast throws
            // InvalidCastException if the class lacks that interface.
            IILBO ilbo = (IILBO)screen;
            IContext context = (IContext)screen;
            IIlboCallOut callOut = (IIlboCallOut)screen;

            // Kept as the concrete type so that its message list can be read back at the end.
            var manager = new SessionManager();
            // Output written to the response goes to TextWriter.Null and is discarded.
            var httpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            var sessionItems = new SessionStateItemCollection();
            // FillMessageObject finds the manager only under this exact key. The tests check that
            // a manager stored under another key receives nothing.
            sessionItems["SessionManager"] = manager;
            // An in-process session with a fresh random ID and a 20-minute timeout, marked new and
            // not read-only, is attached to the context.
            SessionStateUtility.AddHttpSessionStateToContext(httpContext, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), sessionItems,
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Lets screen code that reads HttpContext.Current find this session. Main never clears
            // it.
            HttpContext.Current = httpContext;

            // One context-items dictionary is passed by ref to every hook. If a hook assigns a new
            // dictionary, every later hook receives that one.
            var ht = new Dictionary<string, object>();
            // These are locals because ref arguments need variables. A hook can replace any of
            // them, and the replacement reaches all later hooks.
            ISessionManager ISManager = manager;
            IContext ISMContext = context;
            // The stub manager always returns its one message list. Messages added through IMsg
            // therefore land in the entries printed at the end.
            IMessage IMsg = manager.GetMessageObject();
            // The launcher and data broker start as null, and hooks receive null unless an earlier
            // hook assigns one.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // The service name starts as the event name, the variable name as the control ID, the
            // tab as "main" and the context name as "mode". sTargetURL is assigned by the first
            // out call.
            string sTargetURL, sServiceName = sEventName, sTabName = "main", sVariable = sControlID, sContextName = "mode";

            // Open the screen.
            Show("Constructor_Start", callOut.Constructor_Start(ref ht));
            // Void hooks have no answer, so Returned only logs that the call finished.
            callOut.AddViewInfo_Start(ref ht);
            Returned("AddViewInfo_Start");
            callOut.AddViewInfo_After_Context(ref ht, ref ISManager, ref ISMContext);
            Returned("AddViewInfo_After_Context");
            callOut.AddViewInfo_End(ref ht, ref ISManager, ref ISMContext);
            Returned("AddViewInfo_End");
            Show("Constructor_After_AddViewInfo", callOut.Constructor_After_AddViewInfo(ref ht));
            callOut.InitializeControls_Start(ref ht);
            Returned("InitializeControls_Start");
            callOut.InitializeControls_End(ref ht);
            Returned("InitializeControls_End");
            Show("Constructor_After_InitializeControls", callOut.Constructor_After_InitializeControls(ref ht));
            Show("Constructor_End", callOut.Constructor_End(ref ht));

            // The control, then each data item set and read back.
            Show("GetControl_Start", callOut.GetControl_Start(ref ht, ref sControlID));
            // sControlID went by ref to GetControl_Start, so this call and the rest of the run use
            // whatever ID the hook left.
            Show("GetControl", ilbo.GetControl(sControlID));
            Show("GetControl_End", callOut.GetControl_End(ref ht, ref sControlID));
            // Declared outside the loop, so after it they hold the last item's values, as the hook
            // may have changed them. The error hooks near the end receive these. With no items,
            // they stay empty strings.
            string sLinkID = "", sDataItemName = "", sValue = "";
            // Starts at 1 and is never reset. A hook that changes it through ref changes it for
            // every later item.
            long nInstance = 1;
            foreach (string[] item in items)
            {
                // Missing parts become empty strings, so "L1" sets link "L1" with name "" and
                // value "".
                sLinkID = item[0]; sDataItemName = item.Length > 1 ? item[1] : ""; sValue = item.Length > 2 ? item[2] : "";
                // Start may rewrite link, name, instance or value by ref. SetDataItem and the
                // printed line below use the rewritten values.
                callOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref ht);
                Returned("SetDataItem_Start");
                ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
                Returned("SetDataItem(" + sLinkID + ":" + sDataItemName + "=" + sValue + ")");
                callOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref ht);
                Returned("SetDataItem_End");
                Show("GetDataItemInstances_Start", callOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref ht));
                Show("GetDataItemInstances", ilbo.GetDataItemInstances(sLinkID, sDataItemName));
                Show("GetDataItemInstances_End", callOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref ht));
                Show("GetDataItem_Start", callOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref ht));
                Show("GetDataItem", ilbo.GetDataItem(sLinkID, sDataItemName, nInstance));
                Show("GetDataItem_End", callOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref ht));
            }
            // The hook can rename the variable by ref before the screen's own GetVariable reads
            // it.
            Show("GetVariable(ref, ref)", callOut.GetVariable(ref sVariable, ref ht));
            Show("GetVariable", ilbo.GetVariable(sVariable));

            // Perform the task.
            bool bServiceResult = true;
            // Event details are always the empty string. Each out call overwrites sTargetURL, and
            // only the value from the screen's PerformTask is printed.
            Show("PerformTask_Start", callOut.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref ht));
            Show("PerformTask_After_Context", callOut.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("PerformTask_Before_ExecuteService", callOut.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            // sServiceName is passed by ref. A name changed by Start is what End and, later,
            // ExecuteService_ErrHdlr receive.
            Show("ExecuteService_Start", callOut.ExecuteService_Start(ref sServiceName));
            Show("ExecuteService_End", callOut.ExecuteService_End(ref sServiceName));
            // bServiceResult starts true. A hook may set it by ref, and PerformTask_End and the
            // async hooks see the new value.
            Show("PerformTask_After_ExecuteService", callOut.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Show("PerformTask_End", callOut.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            // The screen's own PerformTask runs after all the synchronous hook stages.
            Show("PerformTask", ilbo.PerformTask(sControlID, sEventName, "", out sTargetURL));
            Show("PerformTask target URL", sTargetURL);

            // Perform the task asynchronously.
            AsyncCallback cb = ar => { };
            // The request state is an empty instance, and the callback does nothing.
            var reqState = new VWRequestState();
            // An already completed Task serves as the IAsyncResult. EndExecuteService_End takes it
            // by ref, so later End and error hooks get whatever that hook leaves.
            IAsyncResult result = Task.CompletedTask;
            Show("BeginPerformTask_Start", callOut.BeginPerformTask_Start(cb, reqState, ref ht));
            Show("BeginPerformTask_After_Context", callOut.BeginPerformTask_After_Context(cb, reqState, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("BeginPerformTask_Before_ExecuteService", callOut.BeginPerformTask_Before_ExecuteService(cb, reqState, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("BeginExecuteService_Start", callOut.BeginExecuteService_Start(cb, reqState));
            Show("BeginPerformTask_End", callOut.BeginPerformTask_End(cb, reqState, ref ht));
            Show("EndPerformTask_Start", callOut.EndPerformTask_Start(result));
            Show("EndPerformTask_After_Context", callOut.EndPerformTask_After_Context(result, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("EndExecuteService_End", callOut.EndExecuteService_End(ref result));
            Show("EndPerformTask_After_ExecuteService", callOut.EndPerformTask_After_ExecuteService(result, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Show("EndPerformTask_End", callOut.EndPerformTask_End(result, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Show("BeginPerformTask_After_ExecuteService", callOut.BeginPerformTask_After_ExecuteService(cb, reqState, ref ht, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));

            // Screen and task data, built from the data items, and the display URL.
            var doc = new XmlDocument();
            // AppendChild returns the appended <screen> element, so the data items go under it.
            // For "L1:qty=5" this builds <dataitem link="L1" name="qty">5</dataitem>.
            XmlNode nodeScreenInfo = doc.AppendChild(doc.CreateElement("screen"));
            foreach (string[] item in items)
            {
                XmlElement element = doc.CreateElement("dataitem");
                element.SetAttribute("link", item[0]);
                element.SetAttribute("name", item.Length > 1 ? item[1] : "");
                element.InnerText = item.Length > 2 ? item[2] : "";
                nodeScreenInfo.AppendChild(element);
            }
            // The node goes by ref, so a hook can swap in another node. Every later call and
            // printout then uses the new node. The OuterXml after each step shows what that step
            // changed.
            callOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref ht);
            Show("UpdateScreenData_Start", nodeScreenInfo.OuterXml);
            callOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref ht);
            Show("UpdateScreenData_Inside_SelectCase_TabName", nodeScreenInfo.OuterXml);
            ilbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Show("UpdateScreenData", nodeScreenInfo.OuterXml);
            callOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref ht);
            Show("UpdateScreenData_End", nodeScreenInfo.OuterXml);
            callOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref ht);
            Show("GetScreenData_Start", nodeScreenInfo.OuterXml);
            ilbo.GetScreenData(sTabName, nodeScreenInfo);
            Show("GetScreenData", nodeScreenInfo.OuterXml);
            callOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref ht);
            Show("GetScreenData_End", nodeScreenInfo.OuterXml);
            // sEventName is the task name here and is passed by ref. A change made here also
            // reaches the context value, the error hooks and the FillMessageObject method text.
            callOut.GetTaskData_Start(ref sTabName, ref sEventName, ref nodeScreenInfo);
            Show("GetTaskData_Start", nodeScreenInfo.OuterXml);
            ilbo.GetTaskData(sTabName, sEventName, nodeScreenInfo);
            Show("GetTaskData", nodeScreenInfo.OuterXml);
            callOut.GetTaskData_End(ref sTabName, ref sEventName, ref nodeScreenInfo);
            Show("GetTaskData_End", nodeScreenInfo.OuterXml);
            // "main" unless an earlier screen-data hook renamed the tab.
            Show("GetDisplayURL_Start", callOut.GetDisplayURL_Start(ref sTabName));
            Show("GetDisplayURL", ilbo.GetDisplayURL(sTabName));
            Show("GetDisplayURL_End", callOut.GetDisplayURL_End(ref sTabName));

            // Pre-process.
            Show("PreProcess1_Start", callOut.PreProcess1_Start(ref ht));
            // The screen's three pre-processing stages, each between its own hooks.
            Show("PreProcess1", ilbo.PreProcess1());
            Show("PreProcess1_End", callOut.PreProcess1_End(ref ht));
            Show("PreProcess2_Start", callOut.PreProcess2_Start(ref ht));
            Show("PreProcess2", ilbo.PreProcess2());
            Show("PreProcess2_After_ExecuteService", callOut.PreProcess2_After_ExecuteService(ref ht));
            Show("PreProcess2_End", callOut.PreProcess2_End(ref ht));
            Show("PreProcess3_Start", callOut.PreProcess3_Start(ref ht));
            Show("PreProcess3", ilbo.PreProcess3());
            Show("PreProcess3_After_ExecuteService", callOut.PreProcess3_After_ExecuteService(ref ht));
            Show("PreProcess3_End", callOut.PreProcess3_End(ref ht));

            // Context values.
            object sContextValue = sEventName;
            // The value starts as the event name as it now stands, stored under "mode" unless
            // Start renames it by ref.
            callOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref ht);
            Returned("SetContextValue_Start");
            // Goes through the original IContext cast, not ISMContext, which hooks may have
            // replaced.
            context.SetContextValue(sContextName, sContextValue);
            Returned("SetContextValue");
            callOut.SetContextValue_End(ref sContextName, ref sContextValue, ref ht);
            Returned("SetContextValue_End");
            Show("GetContextValue_Start", callOut.GetContextValue_Start(ref sContextName, ref ht));
            // Reads back under the name as it stands after SetContextValue_End.
            Show("GetContextValue", context.GetContextValue(sContextName));
            Show("GetContextValue_End", callOut.GetContextValue_End(ref sContextName, ref ht));

            // Reset the controls.
            callOut.ResetControls_Start(ref ht);
            Returned("ResetControls_Start");
            // Called between its Start and End hooks like the other stages.
            ilbo.ResetControls();
            Returned("ResetControls");
            callOut.ResetControls_End(ref ht);
            Returned("ResetControls_End");

            // The task's service failed, and every stage's error hook is called with
            // the same exception; the error is recorded in the session.
            if (sError != null)
            {
                // One exception instance goes by ref through every error hook. A hook may replace
                // it, later hooks get the replacement, and the message printed below is from the
                // final one.
                Exception ex = new Exception(sError);
                Show("ExecuteService_ErrHdlr", callOut.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
                Show("PerformTask_ErrHdlr", callOut.PerformTask_ErrHdlr(sControlID, sEventName, "", out sTargetURL, ref ht, ref ex));
                // Receives the session manager and context as the earlier hooks left them.
                callOut.AddViewInfo_ErrHdlr(ref ht, ref ISManager, ref ISMContext, ref ex);
                Returned("AddViewInfo_ErrHdlr");
                callOut.InitializeControls_ErrHdlr(ref ht, ref ex);
                Returned("InitializeControls_ErrHdlr");
                Show("GetControl_ErrHdlr", callOut.GetControl_ErrHdlr(ref ht, ref sControlID, ref ex));
                // Gets the last data item's values, or empty strings and instance 1 when no items
                // were given.
                callOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref ht, ref ex);
                Returned("SetDataItem_ErrHdlr");
                Show("GetDataItemInstances_ErrHdlr", callOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref ht, ref ex));
                Show("GetDataItem_ErrHdlr", callOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref ht, ref ex));
                // The same no-op callback, request state and completed result as in the async
                // stage.
                Show("BeginPerformTask_ErrHdlr", callOut.BeginPerformTask_ErrHdlr(cb, reqState, ref ht, ref ex));
                Show("BeginExecuteService_ErrHdlr", callOut.BeginExecuteService_ErrHdlr(cb, reqState, ref ex));
                Show("EndExecuteService_ErrHdlr", callOut.EndExecuteService_ErrHdlr(ref result, ref ex));
                Show("EndPerformTask_ErrHdlr", callOut.EndPerformTask_ErrHdlr(result, ref ht, ref ex));
                // Gets the screen node as left by the screen-data stage, including any node a hook
                // swapped in.
                callOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref ht, ref ex);
                Returned("UpdateScreenData_ErrHdlr");
                callOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref ht, ref ex);
                Returned("GetScreenData_ErrHdlr");
                callOut.GetTaskData_ErrHdlr(ref sTabName, ref sEventName, ref nodeScreenInfo, ref ex);
                Returned("GetTaskData_ErrHdlr");
                Show("GetDisplayURL_ErrHdlr", callOut.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
                Show("PreProcess1_ErrHdlr", callOut.PreProcess1_ErrHdlr(ref ht, ref ex));
                Show("PreProcess2_ErrHdlr", callOut.PreProcess2_ErrHdlr(ref ht, ref ex));
                Show("PreProcess3_ErrHdlr", callOut.PreProcess3_ErrHdlr(ref ht, ref ex));
                callOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref ht, ref ex);
                Returned("SetContextValue_ErrHdlr");
                Show("GetContextValue_ErrHdlr", callOut.GetContextValue_ErrHdlr(ref sContextName, ref ht, ref ex));
                callOut.ResetControls_ErrHdlr(ref ht, ref ex);
                Returned("ResetControls_ErrHdlr");
                Show("exception", ex.Message);
                // For class "smnvwscrvaladl", control "btn" and event "save", this is
                // smnvwscrvaladl : PerformTask(sControlID = "btn", sEventName = "save"). The ID
                // and name are taken after any hook changes.
                string sMethod = sClassName + " : PerformTask(sControlID = \"" + sControlID + "\", sEventName = \"" + sEventName + "\")";
                // FillMessageObject is on none of the three interfaces, so it is found by name on
                // the concrete type. GetMethod returns null when no public method has that name,
                // and the call then throws. An overloaded name makes GetMethod throw.
                screen.GetType().GetMethod("FillMessageObject").Invoke(screen, new object[] { sMethod, "ILBO0009", ex.Message });
            }

            // The cast holds because the manager is the stub SessionManager. The entries include
            // anything added through IMsg and by FillMessageObject.
            var entries = ((MessageList)manager.GetMessageObject()).Entries;
            Console.WriteLine(entries.Count == 0 ? "session messages: none" : "session messages: " + entries.Count);
            // Each entry's five values are printed in AddMessage order, joined by " | ".
            foreach (string[] entry in entries)
                Console.WriteLine("  " + string.Join(" | ", entry));
            return 0;
        }
    }
}
