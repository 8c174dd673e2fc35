using System;
using System.Collections.Generic;
using WelraVan;
using WelraVan.Stubs;
using Xunit;

public class EventProviderTests
{
    [Fact]
    public void DialogsEventsReachHandlersAndRefArgumentsFlowBack()
    {
        AxToolsStandIn dialogsObject = new AxToolsStandIn(typeof(__xnDialogs));
        __xnDialogs_Event dialogs = dialogsObject.EventInterface<__xnDialogs_Event>();
        List<string> received = new List<string>();
        dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
        {
            received.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
            wParam = 11;
            lParam = 12;
        };
        dialogs.InitDialog += hDlg => received.Add("InitDialog " + hDlg);
        dialogs.FileChange += hDlg => received.Add("FileChange " + hDlg);
        dialogs.FolderChange += hDlg => received.Add("FolderChange " + hDlg);
        dialogs.DialogOK += (ref bool bCancel) =>
        {
            received.Add("DialogOK " + bCancel);
            bCancel = true;
        };
        dialogs.TypeChange += hDlg => received.Add("TypeChange " + hDlg);
        dialogs.DialogClose += () => received.Add("DialogClose");

        int wParam = 1, lParam = 2;
        bool bCancel = false;
        dialogsObject.Raise<__xnDialogs>(sink => sink.WMCommand(3, ref wParam, ref lParam));
        dialogsObject.Raise<__xnDialogs>(sink => sink.InitDialog(4));
        dialogsObject.Raise<__xnDialogs>(sink => sink.FileChange(5));
        dialogsObject.Raise<__xnDialogs>(sink => sink.FolderChange(6));
        dialogsObject.Raise<__xnDialogs>(sink => sink.DialogOK(ref bCancel));
        dialogsObject.Raise<__xnDialogs>(sink => sink.TypeChange(7));
        dialogsObject.Raise<__xnDialogs>(sink => sink.DialogClose());

        Assert.Equal(new[] { "WMCommand 3 1 2", "InitDialog 4", "FileChange 5", "FolderChange 6", "DialogOK False", "TypeChange 7", "DialogClose" }, received);
        Assert.Equal(11, wParam);
        Assert.Equal(12, lParam);
        Assert.True(bCancel);
    }

    [Fact]
    public void RemovingAHandlerUnadvisesOnlyItsSink()
    {
        AxToolsStandIn dialogsObject = new AxToolsStandIn(typeof(__xnDialogs));
        __xnDialogs_Event dialogs = dialogsObject.EventInterface<__xnDialogs_Event>();
        List<string> received = new List<string>();
        __xnDialogs_FileChangeEventHandler first = hDlg => received.Add("first " + hDlg);
        dialogs.FileChange += first;
        dialogs.FileChange += hDlg => received.Add("second " + hDlg);

        dialogs.FileChange -= first;
        dialogs.FileChange -= hDlg => received.Add("never added");
        dialogsObject.Raise<__xnDialogs>(sink => sink.FileChange(1));

        Assert.Equal(new[] { "second 1" }, received);
    }

    [Fact]
    public void TimerReachesItsHandlersAndOneCanBeRemoved()
    {
        AxToolsStandIn timerObject = new AxToolsStandIn(typeof(__xnTimer));
        __xnTimer_Event timer = timerObject.EventInterface<__xnTimer_Event>();
        List<string> received = new List<string>();
        __xnTimer_OnTimerEventHandler first = () => received.Add("first");
        timer.OnTimer += first;
        timer.OnTimer += () => received.Add("second");

        timerObject.Raise<__xnTimer>(sink => sink.OnTimer());
        timer.OnTimer -= first;
        timerObject.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(new[] { "first", "second", "second" }, received);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkOfBothProviders()
    {
        AxToolsStandIn dialogsObject = new AxToolsStandIn(typeof(__xnDialogs));
        AxToolsStandIn timerObject = new AxToolsStandIn(typeof(__xnTimer));
        __xnDialogs_Event dialogs = dialogsObject.EventInterface<__xnDialogs_Event>();
        __xnTimer_Event timer = timerObject.EventInterface<__xnTimer_Event>();
        int received = 0;
        dialogs.InitDialog += hDlg => received++;
        dialogs.DialogClose += () => received++;
        timer.OnTimer += () => received++;
        timer.OnTimer += () => received++;

        ((IDisposable)dialogs).Dispose();
        ((IDisposable)timer).Dispose();
        dialogsObject.Raise<__xnDialogs>(sink => sink.InitDialog(1));
        dialogsObject.Raise<__xnDialogs>(sink => sink.DialogClose());
        timerObject.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(0, received);
    }
}
