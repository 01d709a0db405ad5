/*
 * Tests the dialog end to end. It shows a dialog over three alerts and reads the cell text back.
 * It then sorts by Duration twice and checks that activating a row passes that row's alert to
 * _select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALVETIX;
using VELMEREX;
using Xunit;

public class AlertDlgTests
{
    /// <summary>
    /// Calls a protected ListView On… method by reflection, which raises the event as a real header
    /// click or activation would, so the dialog's handlers run.
    /// </summary>
    static void Raise(ListView list, string handler, EventArgs e)
    {
        typeof(ListView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { e });
    }

    static string[] Column(ListView list, int column)
    {
        return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
    }

    [Fact]
    public void ListsSortsAndHandsOnTheChosenAlert()
    {
        var alerts = new List<FM200AlertObject> {
            ObjectTests.Alert(1, 1.5, 5, 2.5, GlobalAlertType.FRACTURE_ALERT),
            ObjectTests.Alert(2, 3, 30, 4, GlobalAlertType.WITHIN_ALERT),
            ObjectTests.Alert(3, 4, 1, 6, GlobalAlertType.BEYOND_ALERT) };
        // StartTime lies 1.5 s before the first alert, which starts at T0 plus 1.5 s. The start
        // times of 1.5, 3 and 4 s after T0 therefore read 1500, 3000 and 4000 ms.
        using (var dlg = new AlertDlg { Alerts = alerts, StartTime = alerts[0].AlertReferenceStart.dt.AddSeconds(-1.5), TimeFmt = GlobalTimeResolution.MILLI_SECONDS })
        {
            FM200AlertObject chosen = null;
            dlg._select += a => chosen = a;
            // Show raises Load, which fills the list.
            dlg.Show();
            var list = dlg.Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "1500 ms", "3000 ms", "4000 ms" }, Column(list, 1));
            Assert.Equal("00:30", list.Items[1].SubItems[2].Text);
            Assert.Equal("BEYOND_ALERT", list.Items[2].SubItems[4].Text);

            // The durations are 5, 30 and 1 s. Sorting ascending gives alerts 3, 1, 2, and the
            // second click reverses this to 2, 1, 3.
            Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal(new[] { "3", "1", "2" }, Column(list, 0));
            Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal(new[] { "2", "1", "3" }, Column(list, 0));

            // After both sorts, row 1 holds alert 1.
            list.Items[1].Selected = true;
            Raise(list, "OnItemActivate", EventArgs.Empty);
            Assert.Same(alerts.Single(a => a.Number == 1), chosen);
        }
    }
}
