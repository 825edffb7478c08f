namespace ZENDEZA
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Modifier keys of a hot key (Win32 MOD_ values).
    /// </summary>
    [Flags]
    public enum Modifiers
    {
        ALT = 1
    }

    /// <summary>
    /// Application-wide hot keys. Instead of the Win32 RegisterHotKey (not available under Mono) a
    /// message filter watches the key presses of this application and hands the form a WM_HOTKEY
    /// message with wParam = id, as RegisterHotKey would.
    /// </summary>
    public static class HotKeys
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_HOTKEY = 0x0312;

        private static readonly List<HotKey> registered = new List<HotKey>();

        public static void Register(Form form, int id, Modifiers modifiers, Keys key)
        {
            HotKey hotKey = new HotKey(form, id, modifiers, key);
            registered.Add(hotKey);
            Application.AddMessageFilter(hotKey);
        }

        public static void Unregister(Form form, int id)
        {
            foreach (HotKey hotKey in registered.FindAll(h => h.form == form && h.id == id))
            {
                Application.RemoveMessageFilter(hotKey);
                registered.Remove(hotKey);
            }
        }

        private class HotKey : IMessageFilter
        {
            public readonly Form form;
            public readonly int id;
            private readonly Modifiers modifiers;
            private readonly Keys key;

            public HotKey(Form form, int id, Modifiers modifiers, Keys key)
            {
                this.form = form;
                this.id = id;
                this.modifiers = modifiers;
                this.key = key;
            }

            /// <summary>
            /// Swallows the matching key press and passes WM_HOTKEY straight to the form's WndProc
            /// through its window target; lParam holds the modifiers and the key as in Win32.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                    return false;
                Keys pressed = (Keys)(m.WParam.ToInt64() & 0xFFFF);
                Keys mods = (modifiers & Modifiers.ALT) != 0 ? Keys.Alt : Keys.None;
                if (pressed != key || Control.ModifierKeys != mods || !form.IsHandleCreated)
                    return false;
                Message hotKey = Message.Create(form.Handle, WM_HOTKEY, (IntPtr)id,
                    (IntPtr)(((int)key << 16) | (int)modifiers));
                form.WindowTarget.OnMessage(ref hotKey);
                return true;
            }
        }
    }
}
