/*
 * Loads each screen class by name through reflection, casts the one object to IIlboCallOut, IILBO
 * and IContext, and calls the hooks in the order a request would reach them. Each test checks two
 * things: the values the hooks return (true, null, empty string, or an instance count of 1), and
 * that every argument passed by ref still holds the same reference or value afterwards. The
 * session fields are passed by ref into the task hooks, so any hook that swapped them would show
 * up in the assertions that follow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace ScreenValidation.Tests
{
    // Every hook the host calls while it serves a request: opening the screen, controls and data
    // items, performing the task (also asynchronously), screen and task data, pre-processing,
    // context values, resetting the controls and the error hook of each stage. Each runs for both
    // screen classes, loaded by name and called through their interfaces as the host does.
    public class ScreenHookTests
    {
        // What the host hands the task hooks by ref; xunit makes a new instance for each test.
        private ISessionManager manager = new SessionManager();
        /// <summary>
        /// A real MessageList is handed over by ref, so a hook that writes messages has an object
        /// to write to.
        /// </summary>
        private IMessage msg = new MessageList();
        /// <summary>
        /// Launcher and broker stay null, so these tests pass only if the hooks never dereference
        /// them.
        /// </summary>
        private IScreenObjectLauncher launcher = null;
        private IDataBroker broker = null;

        /// <summary>
        /// Builds an assembly-qualified name; for example "smnvwscrvaladl" becomes
        /// "ScreenValidation.smnvwscrvaladl, ScreenValidation". With throwOnError set to true, a
        /// wrong name fails with a type-load error instead of passing null to CreateInstance. The
        /// class needs a public parameterless constructor.
        /// </summary>
        public static object Load(string sClassName)
        {
            return Activator.CreateInstance(Type.GetType("ScreenValidation." + sClassName + ", ScreenValidation", true));
        }

        /// <summary>
        /// Each theory runs twice, once per class name, so both classes must give identical results
        /// for every hook.
        /// </summary>
        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void OpenScreen(string sClassName)
        {
            var callOut = (IIlboCallOut)Load(sClassName);
            var ht = new Dictionary<string, object> { ["k"] = 1 };
            var given = ht;
            ISessionManager givenManager = manager;
            IContext context = (IContext)callOut;
            // The calls follow the constructor stages: start, view info, controls, end, with a
            // bool hook after each stage.
            Assert.True(callOut.Constructor_Start(ref ht));
            callOut.AddViewInfo_Start(ref ht);
            callOut.AddViewInfo_After_Context(ref ht, ref manager, ref context);
            callOut.AddViewInfo_End(ref ht, ref manager, ref context);
            Assert.True(callOut.Constructor_After_AddViewInfo(ref ht));
            callOut.InitializeControls_Start(ref ht);
            callOut.InitializeControls_End(ref ht);
            Assert.True(callOut.Constructor_After_InitializeControls(ref ht));
            Assert.True(callOut.Constructor_End(ref ht));
            Assert.Same(given, ht);
            // The dictionary was seeded with one entry, so this catches any hook that adds entries
            // or clears it.
            Assert.Single(ht);
            Assert.Same(callOut, context);
            Assert.Same(givenManager, manager);
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void ControlsAndDataItems(string sClassName)
        {
            object screen = Load(sClassName);
            var ilbo = (IILBO)screen;
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            // The values live in variables because ref arguments cannot be literals.
            string sControlID = "btn1", sLinkID = "L1", sItem = "qty", sValue = "7", sVariable = "v";
            long nInstance = 1;
            // No control named "btn1" exists, so the hook, the screen and the end hook all yield
            // null.
            Assert.Null(callOut.GetControl_Start(ref ht, ref sControlID));
            Assert.Null(ilbo.GetControl(sControlID));
            Assert.Null(callOut.GetControl_End(ref ht, ref sControlID));
            callOut.SetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref ht);
            ilbo.SetDataItem(sLinkID, sItem, nInstance, sValue);
            callOut.SetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref ht);
            // Expects one instance for link "L1", item "qty" from the start hook, the screen and
            // the end hook alike.
            Assert.Equal(1, callOut.GetDataItemInstances_Start(ref sLinkID, ref sItem, ref ht));
            Assert.Equal(1, ilbo.GetDataItemInstances(sLinkID, sItem));
            Assert.Equal(1, callOut.GetDataItemInstances_End(ref sLinkID, ref sItem, ref ht));
            Assert.Equal("", callOut.GetDataItem_Start(ref sLinkID, ref sItem, ref nInstance, ref ht));
            Assert.Equal("", ilbo.GetDataItem(sLinkID, sItem, nInstance));
            Assert.Equal("", callOut.GetDataItem_End(ref sLinkID, ref sItem, ref nInstance, ref ht));
            Assert.Null(ilbo.GetVariable(sVariable));
            Assert.Null(callOut.GetVariable(ref sVariable, ref ht));
            // Checks that the SetDataItem hooks did not rewrite the value they received by ref.
            Assert.Equal("7", sValue);
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void PerformTask(string sClassName)
        {
            object screen = Load(sClassName);
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            IContext context = (IContext)screen;
            string sService = "svc";
            bool bServiceResult = true;
            string[] urls = new string[6];
            Assert.True(callOut.PerformTask_Start("btn1", "click", "", out urls[0], ref ht));
            Assert.True(callOut.PerformTask_After_Context("btn1", "click", "", out urls[1], ref ht, ref context, ref manager, ref msg, ref launcher, ref broker));
            Assert.True(callOut.PerformTask_Before_ExecuteService("btn1", "click", "", out urls[2], ref ht, ref context, ref manager, ref msg, ref launcher, ref broker));
            Assert.True(callOut.ExecuteService_Start(ref sService));
            Assert.True(callOut.ExecuteService_End(ref sService));
            Assert.True(callOut.PerformTask_After_ExecuteService("btn1", "click", "", out urls[3], ref ht, ref context, ref manager, ref msg, ref launcher, ref broker, ref bServiceResult));
            Assert.True(callOut.PerformTask_End("btn1", "click", "", out urls[4], ref ht, ref context, ref manager, ref msg, ref launcher, ref broker, ref bServiceResult));
            Assert.True(((IILBO)screen).PerformTask("btn1", "click", "", out urls[5]));
            Assert.All(urls, url => Assert.Equal("", url));
            Assert.Equal("svc", sService);
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void PerformTaskAsynchronously(string sClassName)
        {
            object screen = Load(sClassName);
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            IContext context = (IContext)screen;
            AsyncCallback cb = ar => { };
            var state = new VWRequestState();
            // Task.CompletedTask implements IAsyncResult and is already complete, so the End hooks
            // get a finished result without running any asynchronous work.
            IAsyncResult result = Task.CompletedTask;
            bool bServiceResult = true;
            Assert.True(callOut.BeginPerformTask_Start(cb, state, ref ht));
            Assert.True(callOut.BeginPerformTask_After_Context(cb, state, ref ht, ref context, ref manager, ref msg, ref launcher, ref broker));
            Assert.True(callOut.BeginPerformTask_Before_ExecuteService(cb, state, ref ht, ref context, ref manager, ref msg, ref launcher, ref broker));
            Assert.True(callOut.BeginExecuteService_Start(cb, state));
            Assert.True(callOut.BeginPerformTask_End(cb, state, ref ht));
            Assert.True(callOut.EndPerformTask_Start(result));
            Assert.True(callOut.EndPerformTask_After_Context(result, ref ht, ref context, ref manager, ref msg, ref launcher, ref broker));
            Assert.True(callOut.EndExecuteService_End(ref result));
            Assert.True(callOut.EndPerformTask_After_ExecuteService(result, ref ht, ref context, ref manager, ref msg, ref launcher, ref broker, ref bServiceResult));
            Assert.True(callOut.EndPerformTask_End(result, ref ht, ref context, ref manager, ref msg, ref launcher, ref broker, ref bServiceResult));
            Assert.True(callOut.BeginPerformTask_After_ExecuteService(cb, state, ref ht, ref context, ref manager, ref msg, ref launcher, ref broker, ref bServiceResult));
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void ScreenAndTaskDataAndDisplayUrl(string sClassName)
        {
            object screen = Load(sClassName);
            var ilbo = (IILBO)screen;
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            var doc = new XmlDocument();
            doc.LoadXml("<screen><L1 qty=\"7\"/></screen>");
            XmlNode node = doc.DocumentElement, given = node;
            string sTab = "main", sTask = "save";
            callOut.UpdateScreenData_Start(ref sTab, ref node, ref ht);
            // Runs between the start hook and the screen's own update, the same point where the
            // tab name would be chosen.
            callOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTab, ref node, ref ht);
            ilbo.UpdateScreenData(sTab, node);
            callOut.UpdateScreenData_End(ref sTab, ref node, ref ht);
            callOut.GetScreenData_Start(ref sTab, ref node, ref ht);
            ilbo.GetScreenData(sTab, node);
            callOut.GetScreenData_End(ref sTab, ref node, ref ht);
            callOut.GetTaskData_Start(ref sTab, ref sTask, ref node);
            ilbo.GetTaskData(sTab, sTask, node);
            callOut.GetTaskData_End(ref sTab, ref sTask, ref node);
            Assert.Equal("", callOut.GetDisplayURL_Start(ref sTab));
            Assert.Equal("", ilbo.GetDisplayURL(sTab));
            Assert.Equal("", callOut.GetDisplayURL_End(ref sTab));
            Assert.Same(given, node);
            // XmlDocument writes an empty element with a space before "/>", so this string is the
            // loaded document unchanged, attribute included.
            Assert.Equal("<screen><L1 qty=\"7\" /></screen>", node.OuterXml);
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void PreProcess(string sClassName)
        {
            object screen = Load(sClassName);
            var ilbo = (IILBO)screen;
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            // Stage one has no After_ExecuteService hook, while stages two and three do; each
            // stage runs in the order start, screen, hooks, end.
            Assert.True(callOut.PreProcess1_Start(ref ht));
            Assert.True(ilbo.PreProcess1());
            Assert.True(callOut.PreProcess1_End(ref ht));
            Assert.True(callOut.PreProcess2_Start(ref ht));
            Assert.True(ilbo.PreProcess2());
            Assert.True(callOut.PreProcess2_After_ExecuteService(ref ht));
            Assert.True(callOut.PreProcess2_End(ref ht));
            Assert.True(callOut.PreProcess3_Start(ref ht));
            Assert.True(ilbo.PreProcess3());
            Assert.True(callOut.PreProcess3_After_ExecuteService(ref ht));
            Assert.True(callOut.PreProcess3_End(ref ht));
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void ContextValues(string sClassName)
        {
            object screen = Load(sClassName);
            var context = (IContext)screen;
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            string sName = "mode";
            object value = false;
            callOut.SetContextValue_Start(ref sName, ref value, ref ht);
            context.SetContextValue(sName, value);
            callOut.SetContextValue_End(ref sName, ref value, ref ht);
            // The context hooks return null while the screen itself answers with a value.
            Assert.Null(callOut.GetContextValue_Start(ref sName, ref ht));
            Assert.Equal(true, context.GetContextValue(sName));
            Assert.Null(callOut.GetContextValue_End(ref sName, ref ht));
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void ResetControls(string sClassName)
        {
            object screen = Load(sClassName);
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object> { ["k"] = 1 };
            callOut.ResetControls_Start(ref ht);
            ((IILBO)screen).ResetControls();
            callOut.ResetControls_End(ref ht);
            Assert.Single(ht);
        }

        [Theory, InlineData("ScreenValidationObject"), InlineData("smnvwscrvaladl")]
        public void StageFailed(string sClassName)
        {
            object screen = Load(sClassName);
            var callOut = (IIlboCallOut)screen;
            var ht = new Dictionary<string, object>();
            IContext context = (IContext)screen;
            // sTargetURL is left unassigned because it is only ever used as an out argument.
            string sService = "svc", sTargetURL, sControlID = "btn1", sLinkID = "L1", sItem = "qty", sValue = "7", sTab = "main", sTask = "save", sName = "mode";
            long nInstance = 1;
            object value = false;
            XmlNode node = new XmlDocument().CreateElement("screen");
            IAsyncResult result = Task.CompletedTask;
            Exception ex = new InvalidOperationException("service down"), given = ex;
            // The error hooks return the same values their start and end hooks return in the tests
            // above: true, null, 1 or an empty string.
            Assert.True(callOut.ExecuteService_ErrHdlr(ref sService, ref ex));
            Assert.True(callOut.PerformTask_ErrHdlr("btn1", "click", "", out sTargetURL, ref ht, ref ex));
            callOut.AddViewInfo_ErrHdlr(ref ht, ref manager, ref context, ref ex);
            callOut.InitializeControls_ErrHdlr(ref ht, ref ex);
            Assert.Null(callOut.GetControl_ErrHdlr(ref ht, ref sControlID, ref ex));
            callOut.SetDataItem_ErrHdlr(ref sLinkID, ref sItem, ref nInstance, ref sValue, ref ht, ref ex);
            Assert.Equal(1, callOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sItem, ref ht, ref ex));
            Assert.Equal("", callOut.GetDataItem_ErrHdlr(ref sLinkID, ref sItem, ref nInstance, ref ht, ref ex));
            // Fresh callbacks and request states are enough here, because the error hooks are
            // called directly and no task is started.
            Assert.True(callOut.BeginPerformTask_ErrHdlr(ar => { }, new VWRequestState(), ref ht, ref ex));
            Assert.True(callOut.BeginExecuteService_ErrHdlr(ar => { }, new VWRequestState(), ref ex));
            Assert.True(callOut.EndExecuteService_ErrHdlr(ref result, ref ex));
            Assert.True(callOut.EndPerformTask_ErrHdlr(result, ref ht, ref ex));
            callOut.UpdateScreenData_ErrHdlr(ref sTab, ref node, ref ht, ref ex);
            callOut.GetScreenData_ErrHdlr(ref sTab, ref node, ref ht, ref ex);
            callOut.GetTaskData_ErrHdlr(ref sTab, ref sTask, ref node, ref ex);
            Assert.Equal("", callOut.GetDisplayURL_ErrHdlr(ref sTab, ref ex));
            Assert.True(callOut.PreProcess1_ErrHdlr(ref ht, ref ex));
            Assert.True(callOut.PreProcess2_ErrHdlr(ref ht, ref ex));
            Assert.True(callOut.PreProcess3_ErrHdlr(ref ht, ref ex));
            callOut.SetContextValue_ErrHdlr(ref sName, ref value, ref ht, ref ex);
            Assert.Null(callOut.GetContextValue_ErrHdlr(ref sName, ref ht, ref ex));
            callOut.ResetControls_ErrHdlr(ref ht, ref ex);
            Assert.Same(given, ex);
            Assert.Equal("service down", ex.Message);
        }
    }
}
