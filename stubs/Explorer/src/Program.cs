// Stand-in for Windows Explorer (explorer.exe), the host's file manager, which the program opens after Gerar arquivo
// of Envio de Lotes and Consultar Lotes Enviados: Process.Start("explorer.exe", "/select,<file>") shows the file's
// folder with that file selected; Process.Start("explorer.exe", "<folder>") shows the folder. Mono 6.8 finds
// explorer.exe in the working directory (run.sh copies it beside APCONTA_.exe) and runs it through mono.
// It shows a plain window listing the folder's entries, closed by the user; nothing else.
// Mono splits the argument string as a shell would: spaces part it and an unquoted backslash is dropped, so the
// callers' "<folder>\<file>" arrives as "<folder><file>": the parts are joined again and the file is read as the
// entry named by what follows the longest existing folder.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Explorer
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string caminho = string.Join(" ", args).Trim().Trim('"');
            bool selecionar = caminho.StartsWith("/select,", StringComparison.OrdinalIgnoreCase);
            if (selecionar)
                caminho = caminho.Substring("/select,".Length).Trim('"');
            caminho = caminho.Replace('\\', Path.DirectorySeparatorChar);

            string pasta = caminho, arquivo = null;
            if (selecionar || !Directory.Exists(pasta))
            {
                while (pasta.Length > 0 && !Directory.Exists(pasta))
                    pasta = pasta.Substring(0, pasta.Length - 1);
                if (pasta.Length == 0)
                    pasta = Environment.CurrentDirectory;
                arquivo = caminho.Substring(pasta.Length).TrimStart(Path.DirectorySeparatorChar);
            }

            var lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
            lista.Columns.Add("Nome", 380);
            lista.Columns.Add("Tamanho", 90, HorizontalAlignment.Right);
            lista.Columns.Add("Data de modificação", 140);
            var dir = new DirectoryInfo(pasta);
            foreach (var d in dir.GetDirectories().OrderBy(d => d.Name))
                lista.Items.Add(new ListViewItem(new[] { d.Name, "", d.LastWriteTime.ToString("g") }));
            foreach (var f in dir.GetFiles().OrderBy(f => f.Name))
            {
                var item = lista.Items.Add(new ListViewItem(new[] { f.Name, (f.Length + 1023) / 1024 + " KB", f.LastWriteTime.ToString("g") }));
                if (f.Name == arquivo)
                {
                    item.Selected = true;
                    item.Focused = true;
                }
            }

            var form = new Form { Text = dir.FullName, Width = 660, Height = 420, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(lista);
            form.Shown += (s, e) => { if (lista.SelectedItems.Count > 0) lista.SelectedItems[0].EnsureVisible(); };
            Application.Run(form);
        }
    }
}
