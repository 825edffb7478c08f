using System;
using System.Windows.Forms;
using System.Resources;


namespace ZENDEZA
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The using block disposes the form after Application.Run returns, once the window has
            // closed.
            using (Main frm = new Main())
            {
                // The same id is used to register Alt+Y and to unregister it when the form closes,
                // so both calls must keep the same value.
                frm.HotKeyId = 50;
                frm.FormClosed += (s, e) => { HotKeys.Unregister(frm, frm.HotKeyId); };
                HotKeys.Register(frm, frm.HotKeyId, Modifiers.ALT, Keys.Y);

                Application.Run(frm);
                // A window closed for a language change: the configurator starts again in it.
                if (frm.Restart)
                    Application.Restart();
            }
            return 0;
        }
    }
}
