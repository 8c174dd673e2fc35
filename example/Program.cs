using System;
using WelraVan;
using WelraVan.Stubs;

// The stand-in plays the AxTools objects and the COM runtime's event hook-up; see README.
AxToolsStandIn dialogsObject = new AxToolsStandIn(typeof(__xnDialogs));
__xnDialogs_Event dialogs = dialogsObject.EventInterface<__xnDialogs_Event>();

dialogs.FileChange += hDlg => Console.WriteLine("FileChange: hDlg=" + hDlg);
dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
{
    Console.WriteLine("WMCommand: hDlg=" + hDlg + " wParam=" + wParam + " lParam=" + lParam);
    wParam += 1;
    lParam = 0;
};
dialogs.DialogOK += (ref bool bCancel) =>
{
    Console.WriteLine("DialogOK: bCancel=" + bCancel + ", handler cancels");
    bCancel = true;
};

dialogsObject.Raise<__xnDialogs>(sink => sink.FileChange(7));
int w = 100, l = 200;
dialogsObject.Raise<__xnDialogs>(sink => sink.WMCommand(7, ref w, ref l));
Console.WriteLine("  object got back wParam=" + w + " lParam=" + l);
bool cancel = false;
dialogsObject.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));
Console.WriteLine("  object got back bCancel=" + cancel);

AxToolsStandIn timerObject = new AxToolsStandIn(typeof(__xnTimer));
__xnTimer_Event timer = timerObject.EventInterface<__xnTimer_Event>();
__xnTimer_OnTimerEventHandler first = () => Console.WriteLine("OnTimer: first handler");
timer.OnTimer += first;
timer.OnTimer += () => Console.WriteLine("OnTimer: second handler");
timerObject.Raise<__xnTimer>(sink => sink.OnTimer());
timer.OnTimer -= first;
Console.WriteLine("first handler removed");
timerObject.Raise<__xnTimer>(sink => sink.OnTimer());

((IDisposable)timer).Dispose();
((IDisposable)dialogs).Dispose();
Console.WriteLine("providers disposed; raising again:");
timerObject.Raise<__xnTimer>(sink => sink.OnTimer());
dialogsObject.Raise<__xnDialogs>(sink => sink.FileChange(8));
Console.WriteLine("(nothing received)");
