using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using 簡易RC寿命判定;

// 画面の操作は Form1 自身のコントロールを名前で探して行う
public class Form1Tests
{
    private static T Find<T>(Form form, string name) where T : Control
    {
        // The search goes through nested containers, and Single throws if the name is missing or
        // appears twice, so a renamed control fails loudly.
        return (T)form.Controls.Find(name, true).Single();
    }

    private static Form1 Calculate(string covering, string elapsed, string wc, string distance, bool leaking = false)
    {
        var form = new Form1();
        form.Show();
        Find<CheckBox>(form, "chkLeaking").Checked = leaking;
        Find<TextBox>(form, "txtCovering").Text = covering;
        Find<TextBox>(form, "txtElapsed").Text = elapsed;
        Find<TextBox>(form, "txtWC").Text = wc;
        Find<TextBox>(form, "txtDistance").Text = distance;
        // A null result means no message box appeared, so the inputs were accepted without an
        // error dialog.
        Assert.Null(ClickReadingBox(Find<Button>(form, "btnCalculate")));
        return form;
    }

    // クリックの間に出たメッセージボックスの本文を読んで閉じる（出なければ null）
    private static string ClickReadingBox(Control target)
    {
        string shown = null;
        // Ticks arrive through the UI thread's message loop, which keeps running inside a modal
        // box, so the handler can find and close the box while the click is still waiting on it.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Any open form that is not a Form1 is taken to be the message box.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
            if (box == null) return;
            // Mono の MessageBox はフォームで、本文を msgbox_text に持つ
            shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        // Invoke returns only after the click handlers finish, including any modal box, so the
        // timer must close that box or this call never returns.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
        timer.Stop();
        return shown;
    }

    [Fact]
    public void Start_OpensMainWindowWithInputsAndHiddenResult()
    {
        Form1 opened = null;
        bool resultVisible = true, inputsVisible = false;
        // The entry point runs on its own thread so that Application.Run's loop does not block the
        // test, which polls up to 200 times 50 ms, about 10 s, for a visible Form1.
        var main = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        main.Start();
        for (int i = 0; i < 200 && opened == null; i++)
        {
            Thread.Sleep(50);
            opened = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
        }
        Assert.NotNull(opened);
        // Controls may only be touched on the thread that created them; closing the form ends
        // Application.Run, which the 10 s Join then checks.
        opened.Invoke((Action)(() =>
        {
            resultVisible = Find<Label>(opened, "lblResult").Visible;
            inputsVisible = new[] { "txtCovering", "txtElapsed", "txtWC", "txtDistance", "txtCrackWidth" }
                .All(n => Find<TextBox>(opened, n).Visible);
            opened.Close();
        }));
        Assert.True(main.Join(10000));
        Assert.False(resultVisible);
        Assert.True(inputsVisible);
    }

    [Fact]
    public void WcLabelClick_ShowsHint()
    {
        var form = new Form1();
        form.Show();
        string shown = ClickReadingBox(Find<Label>(form, "label8"));
        form.Close();
        Assert.Equal("わからなければ60%を適用してください", shown);
    }

    [Fact]
    public void Calculate_ShowsReportAndChart()
    {
        // Inputs: 40 mm cover, 30 years elapsed, w/c 55 %, 0.5 km distance; 3.944 is the same
        // speed RuleTests expects for 55 %.
        Form1 form = Calculate("40", "30", "55", "0.5");
        string report = Find<Label>(form, "lblResult").Text;
        Chart chart = Find<Chart>(form, "chart1");
        form.Close();

        Assert.Contains("支配的劣化要因：塩害", report);
        Assert.Contains("基礎中性化速度：3.944 mm/√年", report);
        Assert.Contains("総合劣化加速倍率：1.00 倍", report);
        Assert.Contains("中性化による余寿命：約 72.9 年", report);
        Assert.Contains("複合劣化の余寿命　：約 0.0 年", report);
        Assert.Contains("鉄筋断面保持率　　：99.6 %", report);
        Assert.Contains("【判定】寿命到達・進行期", report);

        Assert.Equal(3, chart.Series.Count);
        Assert.Equal(101, chart.Series[0].Points.Count);
        Assert.Equal(101, chart.Series[1].Points.Count);
        // The second series is a horizontal line at 85 across all 101 points.
        Assert.All(chart.Series[1].Points, p => Assert.Equal(85, p.YValues[0]));
        // The third series is one point at the elapsed age, 30 years.
        Assert.Equal(30, chart.Series[2].Points.Single().XValue);
    }

    [Fact]
    public void Calculate_EmptyWcIsSixtyPercent()
    {
        // A blank w/c gives 4.601, the same speed the export test gets with "60", so blank is
        // treated as 60 %.
        Form1 form = Calculate("40", "0", "", "5");
        string report = Find<Label>(form, "lblResult").Text;
        form.Close();
        Assert.Contains("基礎中性化速度：4.601 mm/√年", report);
    }

    [Fact]
    public void ExportReport_WritesFullSheetAndKeepsRunning()
    {
        Form1 form = Calculate("40", "0", "60", "0.5", leaking: true);
        string report = Find<Label>(form, "lblResult").Text;
        TextWriter stdout = Console.Out;
        var sheet = new StringWriter();
        // The finally block restores the real output even if an assertion or the click throws.
        Console.SetOut(sheet);
        try
        {
            Assert.Null(ClickReadingBox(Find<Button>(form, "btnExportExcel")));
        }
        finally
        {
            Console.SetOut(stdout);
            form.Close();
        }
        string text = sheet.ToString();

        Assert.StartsWith("寿命推定計算書", text);
        Assert.Contains("コンクリート構造物 寿命推定計算書", text);
        foreach (string chapter in new[] { "第1章：設計・現況基本パラメータ", "第2章：寿命推定計算過程", "第3章：耐力評価（鉄筋断面保持率）", "第4章：総合判定" })
            Assert.Contains(chapter, text);
        Assert.Contains("= 4.601 mm/√年", text);
        // 9.00 is the surface chloride that RuleTests expects for 0.5 km.
        Assert.Contains("C0 = 9.00 kg/m3", text);
        Assert.Contains("補正後の塩害寿命　： 築 11.9 年", text);
        // 17.8 years matches the Fick's law result in RuleTests for C0 9.0, 40 mm cover and a 1.2
        // threshold.
        Assert.Contains("1.2kg/m3 に達する時期：築 17.8 年", text);
        Assert.Contains("最終余寿命 = 11.9 年", text);
        Assert.Contains("推定腐食速度　： 1.125 mm/年", text);
        // The label's report must appear in the sheet as one line, with each newline turned into a
        // space.
        Assert.Contains(report.Replace("\n", " "), text);
    }
}
