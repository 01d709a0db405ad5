/*
 * Shows alerts in a details ListView and re-sorts them when a column header is clicked. The
 * constructor builds six columns and waits for Load to fill them. FillList rebuilds every row from
 * Alerts, so sorting works by reordering Alerts itself and then refilling. Each row's Tag keeps
 * its alert, which ItemActivate passes to the _select subscribers. sortColumn and sortDescending
 * keep the last sort between clicks.
 */
using System;
using System.Windows.Forms;

using TALVETIX;

namespace VELMEREX
{
    /// <summary>
    /// Hands on the alert that the user chose in the list.
    /// </summary>
    public delegate void SelectAlert(FM200AlertObject alert);

    /// <summary>
    /// Lists the alerts, one row each; a header click sorts by that column, a second click on the
    /// same column reverses the order.
    /// </summary>
    public partial class AlertDlg
    {
        // Sort orders per column: ascending, descending; the subtype column has none.
        private static readonly Comparison<FM200AlertObject>[][] sortOrders =
        {
            new Comparison<FM200AlertObject>[] { FM200AlertObject.CompareByNumberAsc, FM200AlertObject.CompareByNumberDesc },
            new Comparison<FM200AlertObject>[] { FM200AlertObject.CompareByTimeAsc, FM200AlertObject.CompareByTimeDesc },
            new Comparison<FM200AlertObject>[] { FM200AlertObject.CompareByDurationAsc, FM200AlertObject.CompareByDurationDesc },
            new Comparison<FM200AlertObject>[] { FM200AlertObject.CompareByValueAsc, FM200AlertObject.CompareByValueDesc },
            new Comparison<FM200AlertObject>[] { FM200AlertObject.CompareByAlertTypeAsc, FM200AlertObject.CompareByAlertTypeDesc }
        };

        private ListView lvAlerts;
        /// <summary>
        /// -1 matches no column, so the first click on any header sorts ascending.
        /// </summary>
        private int sortColumn = -1;
        private bool sortDescending;

        public AlertDlg()
        {
            lvAlerts = new ListView();
            lvAlerts.Dock = DockStyle.Fill;
            lvAlerts.View = View.Details;
            lvAlerts.FullRowSelect = true;
            lvAlerts.MultiSelect = false;
            lvAlerts.Columns.Add("Number", 60);
            lvAlerts.Columns.Add("Time", 90);
            lvAlerts.Columns.Add("Duration", 70);
            lvAlerts.Columns.Add("Value", 90);
            lvAlerts.Columns.Add("Type", 120);
            lvAlerts.Columns.Add("Subtype", 80);
            lvAlerts.ColumnClick += lvAlerts_ColumnClick;
            lvAlerts.ItemActivate += lvAlerts_ItemActivate;
            Controls.Add(lvAlerts);

            Text = "Alerts";
            ClientSize = new System.Drawing.Size(540, 300);
            // Filling waits for Load so that values set in an object initializer after the
            // constructor, such as Alerts and StartTime, are already in place.
            Load += delegate { FillList(); };
        }

        /// <summary>
        /// Formats a time as its offset from StartTime in the TimeFmt unit. Any unit other than
        /// milliseconds or minutes falls back to seconds with one decimal. For example, 1.5 s after
        /// the start reads "1500 ms" with millisecond resolution.
        /// </summary>
        private string TimeText(DateTime dt)
        {
            TimeSpan ts = dt - StartTime;
            switch (TimeFmt)
            {
                case GlobalTimeResolution.MILLI_SECONDS: return ts.TotalMilliseconds.ToString("0") + " ms";
                case GlobalTimeResolution.MINUTES: return ts.TotalMinutes.ToString("0.00") + " min";
                default: return ts.TotalSeconds.ToString("0.0") + " s";
            }
        }

        /// <summary>
        /// Clears and rebuilds every row so the list follows the current order of Alerts, which
        /// must be non-null when the form loads. BeginUpdate and EndUpdate stop the control from
        /// repainting after each row.
        /// </summary>
        private void FillList()
        {
            lvAlerts.BeginUpdate();
            lvAlerts.Items.Clear();
            foreach (FM200AlertObject alert in Alerts)
            {
                // Cells follow the constructor's column order. Duration is end minus start, and
                // the value is the start reading with its unit.
                ListViewItem item = new ListViewItem(new string[] {
                    alert.Number.ToString(),
                    TimeText(alert.AlertReferenceStart.dt),
                    FM200DataObject.GetDurationString(alert.AlertReferenceEnd.dt, alert.AlertReferenceStart.dt),
                    alert.AlertReferenceStart.Value + " " + alert.AlertReferenceStart.Unit,
                    alert.AlertType.ToString(),
                    alert.AlertSubType.ToString() });
                // The Tag links the row back to its alert for ItemActivate.
                item.Tag = alert;
                lvAlerts.Items.Add(item);
            }
            lvAlerts.EndUpdate();
        }

        private void lvAlerts_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Only the Subtype column, index 5, lies past the five entries in sortOrders, so
            // clicks on it are ignored.
            if (e.Column >= sortOrders.Length) return;
            // Reverses only when the same column is clicked again while it is ascending. Clicking
            // Duration gives ascending, a second click gives descending, and a third gives
            // ascending again.
            sortDescending = e.Column == sortColumn && !sortDescending;
            sortColumn = e.Column;
            // Sorts Alerts in place, so the list the caller passed in is reordered too. List.Sort
            // is not stable, so alerts with equal keys may swap.
            Alerts.Sort(sortOrders[e.Column][sortDescending ? 1 : 0]);
            FillList();
        }

        private void lvAlerts_ItemActivate(object sender, EventArgs e)
        {
            // Does nothing when no row is selected or nothing is subscribed. With MultiSelect off,
            // at most one row can be selected.
            if (lvAlerts.SelectedItems.Count > 0 && _select != null)
                _select((FM200AlertObject)lvAlerts.SelectedItems[0].Tag);
        }
    }
}
