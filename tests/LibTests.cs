using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using ClassLib;
using GlomClicks;
using GlomEvents;
using TestParam;
using VEEProcBool;
using Xunit;

// One class, so that the Windows Forms tests never run side by side.
public class LibTests
{
    [Fact]
    public void HumanSumsAges()
    {
        Human h = new Human(99);
        Assert.Equal(78, h.CalculateTotalAge(new Human[] { new Human(30), new Human(41), new Human(7) }));
        Assert.Equal(0, h.CalculateTotalAge(new Human[0]));
    }

    [Fact]
    public void TestParamFillsCallersArrays()
    {
        int[] recSize = new int[1];
        double[] buf = new double[10];
        Assert.Equal(3, new TestParamClass().TestParam(0, 0, recSize, buf));
        Assert.Equal(5, recSize[0]);
        Assert.Equal(new double[] { 0, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9 }, buf);
        Assert.Throws<IndexOutOfRangeException>(() => new TestParamClass().TestParam(0, 0, recSize, new double[9]));
    }

    [Fact]
    public void FoundProcHoldsProcess()
    {
        FoundProc fp = new FoundProc();
        Assert.False(fp.Found);
        Assert.Null(fp.Process);
        fp.Process = Process.GetCurrentProcess();
        fp.Found = true;
        Assert.True(fp.Found);
        Assert.Equal(Process.GetCurrentProcess().Id, fp.Process.Id);
    }

    [Fact]
    public void ClicksRelayedWhileListened()
    {
        Button a = new Button(), b = new Button();
        ConglomerateClicks cc = new ConglomerateClicks();
        cc.SubscribeTo(a);
        cc.SubscribeTo(b);
        a.PerformClick();
        List<object> got = new List<object>();
        ConglomerateClicks.GotClick listener = (s, e) => got.Add(s);
        cc.Click += listener;
        a.PerformClick();
        b.PerformClick();
        cc.Click -= listener;
        a.PerformClick();
        Assert.Equal(new object[] { a, b }, got);
    }

    [Fact]
    public void EventsRelayedByKind()
    {
        Button btn = new Button();
        ComboBox combo = new ComboBox();
        NumericUpDown upDn = new NumericUpDown();
        ConglomerateEvents ce = new ConglomerateEvents();
        ce.SubscribeToBtnClick(btn);
        ce.SubscribeToComboTextChanged(combo);
        ce.SubscribeToUpDnTextChanged(upDn);
        btn.PerformClick();
        combo.Text = "a";
        upDn.Value = 1;
        object[] senders = new object[3];
        ce.BtnClick += (s, e) => senders[0] = s;
        ce.ComboTextChanged += (s, e) => senders[1] = s;
        ce.UpDnTextChanged += (s, e) => senders[2] = s;
        btn.PerformClick();
        combo.Text = "b";
        upDn.Value = 2;
        Assert.Equal(new object[] { btn, combo, upDn }, senders);
    }
}
