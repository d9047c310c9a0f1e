/*
 * Runs the configuration window as the application's main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace PBCallConfig {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new frmConfig());
        }
    }
}
