// Part of the DevExpress stand-in (see Editors.cs and Grid.cs): the keyboard of a look-up's list, for a LookUpEdit on a
// form and for a look-up cell of a grid, both a combo box of Mono's. As DevExpress's: F4 or Alt+Down opens the list;
// while it is open the arrows (Page Up/Down, Home, End) move its highlighted row and leave the value as it is, Return
// (F4, Alt+Up) picks that row and closes the list, Tab picks it and goes on, Esc closes it with no pick. Mono's combo,
// its list open, chose a row at each arrow (a grid cell posted it at once), its Return and Esc only closed the list, and
// F4 did nothing. The text typed finds its row (Digita); a hidden look-up's open list takes the keys too (ListaSolta).
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    internal static class ListaDoLookUp
    {
        // Mono's combo draws its open list as a window of its own, whose highlighted row is the one the mouse is over
        static readonly FieldInfo CampoLista = typeof(ComboBox).GetField("listbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>The window of the combo's list (null before it is first opened).</summary>
        internal static Control Lista(ComboBox combo) { return CampoLista == null ? null : CampoLista.GetValue(combo) as Control; }

        /// <summary>F4 or Alt+Down: the key that opens a look-up's list.</summary>
        internal static bool Abre(Keys keyData) { return keyData == Keys.F4 || keyData == (Keys.Alt | Keys.Down); }

        /// <summary>The highlighted row of the open list (-1: none).</summary>
        internal static int Destacada(ComboBox combo)
        {
            Control lista = Lista(combo);
            PropertyInfo p = lista == null ? null : lista.GetType().GetProperty("HighlightedIndex");
            return p == null ? combo.SelectedIndex : (int)p.GetValue(lista, null);
        }

        /// <summary>Highlights a row of the open list, scrolled into view.</summary>
        static void Destaca(ComboBox combo, int linha)
        {
            Control lista = Lista(combo);
            Type t = lista == null ? null : lista.GetType();
            PropertyInfo p = t == null ? null : t.GetProperty("HighlightedIndex");
            if (p == null) { combo.SelectedIndex = linha; return; }
            p.SetValue(lista, linha, null);
            int primeira = (int)t.GetMethod("FirstVisibleItem").Invoke(lista, null), ultima = (int)t.GetMethod("LastVisibleItem").Invoke(lista, null);
            MethodInfo rola = t.GetMethod("Scroll", new[] { typeof(int) });
            if (linha < primeira) rola.Invoke(lista, new object[] { linha - primeira });
            else if (linha >= ultima) rola.Invoke(lista, new object[] { linha - ultima + 1 });
        }

        /// <summary>
        /// A key on the combo whose list is open: true when the list took it. Return, F4 and Alt+Up pick the highlighted
        /// row (<paramref name="escolhe"/>) and close the list; Tab does so too and is not taken (it goes on to the next
        /// cell or field); Esc closes the list; the arrows, Page Up/Down, Home and End move the highlight.
        /// </summary>
        internal static bool Tecla(ComboBox combo, Keys keyData, Action<int> escolhe)
        {
            int n = combo.Items.Count, atual = Destacada(combo), pagina = Math.Max(1, combo.MaxDropDownItems - 1), linha;
            switch (keyData)
            {
                case Keys.Up: linha = atual - 1; break;
                case Keys.Down: linha = atual + 1; break;
                case Keys.PageUp: linha = atual - pagina; break;
                case Keys.PageDown: linha = atual < 0 ? pagina - 1 : atual + pagina; break;
                case Keys.Home: linha = 0; break;
                case Keys.End: linha = n - 1; break;
                case Keys.Escape: combo.DroppedDown = false; return true;
                case Keys.Enter: case Keys.F4: case Keys.Alt | Keys.Up: case Keys.Tab: case Keys.Shift | Keys.Tab:
                    if (atual >= 0 && atual < n) escolhe(atual);
                    combo.DroppedDown = false;
                    return (keyData & Keys.KeyCode) != Keys.Tab;
                default: return false;
            }
            if (n > 0) Destaca(combo, Math.Max(0, Math.Min(n - 1, linha)));
            return true;
        }

        /// <summary>The text typed into a combo and the row it found.</summary>
        sealed class Digitado { internal string Texto = ""; internal int Linha = -1; }
        static readonly ConditionalWeakTable<ComboBox, Digitado> Digitados = new ConditionalWeakTable<ComboBox, Digitado>();

        /// <summary>
        /// A character typed into a look-up (a form's field or a grid cell's list), as DevExpress's look-up searches its
        /// rows: the text typed since the look-up took the focus (or its list closed) finds the first row whose text
        /// starts with it (case aside), a character that leaves no row is not taken, Backspace takes back the last one.
        /// The list open, the row found is highlighted (Return or Tab picks it); closed, it is the look-up's row. True
        /// when the character was taken. Mono's combo went at each character to the next row starting with that
        /// character alone (40301630 typed into the Guia de Consulta's Cód.Procedimento ended on 10101039).
        /// </summary>
        internal static bool Digita(ComboBox combo, char c)
        {
            if (c != '\b' && char.IsControl(c)) return false;
            Digitado d = Digitados.GetValue(combo, cb =>
            {
                var novo = new Digitado();
                cb.GotFocus += (s, e) => novo.Texto = "";
                cb.DropDownClosed += (s, e) => novo.Texto = "";
                return novo;
            });
            int atual = combo.DroppedDown ? Destacada(combo) : combo.SelectedIndex;
            // the row moved since (an arrow, a click): the typing starts again
            if (atual != d.Linha) d.Texto = "";
            string texto = c == '\b' ? d.Texto.Substring(0, Math.Max(0, d.Texto.Length - 1)) : d.Texto + c;
            if (texto.Length == 0) { d.Texto = ""; return true; }
            int linha = -1;
            for (int i = 0; i < combo.Items.Count && linha < 0; i++)
                if (combo.GetItemText(combo.Items[i]).StartsWith(texto, StringComparison.CurrentCultureIgnoreCase)) linha = i;
            if (linha < 0) return true;
            d.Texto = texto;
            d.Linha = linha;
            if (combo.DroppedDown) Destaca(combo, linha);
            else combo.SelectedIndex = linha;
            return true;
        }
    }

    /// <summary>
    /// The open list of a hidden look-up, which a screen opens from a button of its own (the report filters' professional
    /// beside UF, the SP/SADT's professional solicitante over the name): as DevExpress's popup, the keys are the list's
    /// (see ListaDoLookUp.Tecla: Esc closes it with no pick), a press outside the list closes it with no pick (a button
    /// takes no click from it: a second press of the button that opened it closes it), and the list closes when its place
    /// is hidden (its dialog closed, its guia's tab left). Mono's combo, its list dropped by the code, closed it only at a
    /// pick or when the combo lost the focus, which a hidden combo never has: the list stayed, over the main window or
    /// another form; and ClosePopup (the SP/SADT's name left) closed nothing, the hidden editor having no handle.
    /// </summary>
    internal sealed class ListaSolta : IMessageFilter, IDisposable
    {
        const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104, WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207,
            WM_NCLBUTTONDOWN = 0xA1, WM_NCRBUTTONDOWN = 0xA4, WM_NCMBUTTONDOWN = 0xA7;
        readonly ComboBox combo;
        readonly Control lugar;
        readonly Action<int> escolhe;

        internal ListaSolta(ComboBox combo, Control lugar, Action<int> escolhe)
        {
            this.combo = combo;
            this.lugar = lugar;
            this.escolhe = escolhe;
            Application.AddMessageFilter(this);
            lugar.VisibleChanged += Escondido;
            lugar.HandleDestroyed += Escondido;
        }

        void Escondido(object sender, EventArgs e) { if (!lugar.Visible || !lugar.IsHandleCreated || lugar.IsDisposed) combo.DroppedDown = false; }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN: case WM_SYSKEYDOWN:
                    return ListaDoLookUp.Tecla(combo, (Keys)(int)m.WParam | Control.ModifierKeys, escolhe);
                case WM_LBUTTONDOWN: case WM_RBUTTONDOWN: case WM_MBUTTONDOWN: case WM_NCLBUTTONDOWN: case WM_NCRBUTTONDOWN: case WM_NCMBUTTONDOWN:
                    Control lista = ListaDoLookUp.Lista(combo), alvo = Control.FromHandle(m.HWnd);
                    if (lista != null && alvo != null && (alvo == lista || lista.Contains(alvo))) return false;
                    combo.DroppedDown = false;
                    return true;
            }
            return false;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
            lugar.VisibleChanged -= Escondido;
            lugar.HandleDestroyed -= Escondido;
        }
    }
}
