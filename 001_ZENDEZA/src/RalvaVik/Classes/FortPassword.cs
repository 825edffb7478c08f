/*
 * Checks the device's two password parameters, 0x120 and 0x121, and collects new ones from the
 * user when either is refused. TestPassword reads both synchronously. If either reads FAIL,
 * ShowWindow opens the password dialog with just the failing sections enabled, writes the entered
 * passwords through WriteSync and checks again, repeating until both pass or the user cancels. A
 * second, event-driven path chains the loadParam and saveParam events: each handler acts only on
 * its own id, removes itself, subscribes the next and issues the next request, finishing with
 * saveparams. Both paths share the dialog, the AUTH fields and the stored callback.
 */
namespace RalvaVik.Classes
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FortPassword
    {
        private LoadParam loadParam;
        /// <summary>
        /// Created once in the constructor and reused by every ShowWindow call, so checkbox states
        /// and typed text carry over between displays.
        /// </summary>
        frmPassword win;
        private ZENDEZA.Classes.Fort fort;
        private SaveParam saveParam;

        /// <summary>
        /// Last values read for 0x120 and 0x121. A value equal to "FAIL", ignoring case, makes the
        /// dialog ask for that password.
        /// </summary>
        public string AUTH_E;
        public string AUTH_M;

        bool waitLoad;
        private ComponentResourceManager resources;

        public bool readAUTH_E;
        public bool readAUTH_M;

        /// <summary>
        /// Callback stored by TestPassword; the event-driven handlers call it once both passwords
        /// pass.
        /// </summary>
        ZENDEZA.DTestPassword saveparams;
       
        /// <summary>
        /// True while the dialog's cbERA box is unchecked; ShowWindow writes the 0x120 password
        /// only then.
        /// </summary>
        public bool IsSaveE
        {
            get { return !win.cbERA.Checked; }
        }

        /// <summary>
        /// True while cbMonit is unchecked; ShowWindow writes the 0x121 password only then.
        /// </summary>
        public bool IsSaveM
        {
            get { return !win.cbMonit.Checked; }
        }

        public FortPassword(LoadParam loadParam, SaveParam saveParam, ZENDEZA.Classes.Fort fort, ComponentResourceManager resources)
        {
            this.loadParam = loadParam;
            this.saveParam = saveParam;
            win = new frmPassword(loadParam, saveParam);
            this.fort = fort;
            waitLoad = false;
            readAUTH_E = false;
            readAUTH_M = false;
        }

        /// <summary>
        /// Reads 0x120 and then 0x121. If neither is "FAIL", it returns true without showing the
        /// dialog; otherwise the result of ShowWindow decides.
        /// </summary>
        public bool TestPassword(ZENDEZA.DTestPassword saveparams)
        {
            this.saveparams = saveparams;
            AUTH_E = fort.GetFortParamSync(0x120);
            AUTH_M = fort.GetFortParamSync(0x121);
            if ((AUTH_E.ToUpper() == "FAIL") || (AUTH_M.ToUpper() == "FAIL"))
            {
                return ShowWindow();
            }
            else return true;
        }

        private bool ShowWindow()
        {
            // Both sections are disabled first and only those whose parameter failed are
            // re-enabled, so a password the device already accepts cannot be changed here.
            win.gbGlonass.Enabled = false;
            win.cbMonit.Enabled = false;
            if (AUTH_E.ToUpper() == "FAIL")
            {
                win.gbGlonass.Enabled = true;
            }

            if (AUTH_M.ToUpper() == "FAIL")
            {
                win.cbMonit.Enabled = true;
            }
            // Blocks until the modal dialog closes. When win.success is false, the loop ends and
            // the caller gets false.
            win.ShowDialog();
            // The typed passwords are written and read back before the caller writes the
            // settings; a password the device still refuses brings the dialog back.
            if (win.success)
            {
                if (win.gbGlonass.Enabled && IsSaveE)
                    WriteSync(0x120, win.tbAUTH_E_Password.Text);
                if (win.cbMonit.Enabled && IsSaveM)
                    WriteSync(0x121, win.tbAUTH_M_Password.Text);
                return TestPassword(saveparams);
            }
            return win.success;
        }

        /// <summary>
        /// Writes one password and waits for its ack, handled on the port thread (fort.skip) as in
        /// GetFortParamSync, since this runs on the UI thread.
        /// </summary>
        private void WriteSync(int id, string password)
        {
            // The handler closes over id, so acks for other parameters are ignored. WaitOne gives
            // up after 3000 ms, and in either case skip is cleared and the handler removed, so
            // handlers do not pile up across calls.
            System.Threading.ManualResetEvent acked = new System.Threading.ManualResetEvent(false);
            EventSaveParam handler = number => { if (number == id) acked.Set(); };
            saveParam.Event += handler;
            fort.skip = true;
            fort.SetFortParam(id, password);
            acked.WaitOne(3000);
            fort.skip = false;
            saveParam.Event -= handler;
        }

        private void Load_AUTH_E(ConfVar confvar)
        {
            // Ignores loads of other parameters. On 0x120 it stores the value, swaps itself for
            // Load_AUTH_M and only then requests 0x121, so the two reads are handled in order.
            // Removing a freshly made delegate works because delegates compare equal by target and
            // method.
            if (confvar.id != 0x120)
                return;

            AUTH_E = confvar.Value;
            loadParam.Event -= new EventLoadParam(Load_AUTH_E);
            loadParam.Event += new EventLoadParam(Load_AUTH_M);
            fort.GetFortParam(0x121);
        }

        private void Load_AUTH_M(ConfVar confvar)
        {
            // Ends the read chain: it stores 0x121 and unsubscribes. It then opens the dialog when
            // either value is FAIL, or otherwise calls saveparams directly.
            if (confvar.id != 0x121)
                return;
            waitLoad = false;
            AUTH_M = confvar.Value;
            loadParam.Event -= new EventLoadParam(Load_AUTH_M);
            if ((confvar.Value.ToUpper() == "FAIL") || (AUTH_E.ToUpper() == "FAIL"))
            {
                ShowWindow();
            }
            else saveparams();
        }

        private void Save_AUTH_E(int id)
        {
            // Runs on the write ack of 0x120, hands over to Save_AUTH_M and then writes the 0x121
            // password from the dialog, so the two writes happen in order.
            if (id != 0x120)
                return;

            saveParam.Event -= new EventSaveParam(Save_AUTH_E);
            saveParam.Event += new EventSaveParam(Save_AUTH_M);
            fort.SetFortParam(0x121, win.tbAUTH_M_Password.Text);
        }

        /// <summary>
        /// After both passwords are written they are read back through TestPassword, so the dialog
        /// reappears if the device still answers FAIL; once they are accepted the settings are
        /// written through saveparams.
        /// </summary>
        private void Save_AUTH_M(int id)
        {
            if (id != 0x121)
                return;
            waitLoad = true;           

            // Unsubscribing before TestPassword keeps this handler from running again when a new
            // dialog round writes 0x121 through WriteSync.
            saveParam.Event -= new EventSaveParam(Save_AUTH_M);
            if (TestPassword(saveparams))
                saveparams();
               
        }
    }
}
