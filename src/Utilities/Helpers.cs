/*
 * Starts the Windows Forms message loop on an alerts dialog that has an empty alert list and the
 * launch time as its reference time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VELMEREX;

namespace Utilities
{
    public static class Helpers
    {
        // Program start: opens the alerts window.
        public static void Refresh()
        {
            // Both settings must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the dialog closes, and the program then ends.
            Application.Run(new AlertDlg { Alerts = new List<FM200AlertObject>(), StartTime = DateTime.Now });
        }
    }
}
