using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace APCONTA_.Utils
{
    /// <summary>
    /// Diálogo customizado para seleção de pasta em ambientes virtualizados (Citrix)
    /// Usado como fallback quando FolderBrowserDialog nativo falha
    /// </summary>
    public class CustomFolderBrowserDialog : IDisposable
    {
        /// <summary>
        /// Text shown above the tree; a null or empty value becomes the default caption inside the
        /// form.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Serves as both input and output: an existing path is pre-selected when the form loads,
        /// and the value is replaced only when the dialog ends with OK, so after Cancel it keeps
        /// what the caller set.
        /// </summary>
        public string SelectedPath { get; set; }

        /// <summary>
        /// Builds a fresh form on every call, so nothing carries over between calls except through
        /// Description and SelectedPath.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner = null)
        {
            using (var form = new CustomFolderBrowserForm())
            {
                form.Description = Description;
                form.SelectedPath = SelectedPath;
                
                // Blocks until the form closes; with a null owner, WinForms uses the currently
                // active window as owner.
                var result = form.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    SelectedPath = form.SelectedPath;
                }
                return result;
            }
        }

        /// <summary>
        /// Nothing to release, because the form is created and disposed inside ShowDialog; having
        /// Dispose lets the wrapper sit in a using block.
        /// </summary>
        public void Dispose() { }

        /// <summary>
        /// Modal form with the description label, the folder tree and OK/Cancel buttons; its
        /// SelectedPath follows the last selected node that carries a path in its Tag.
        /// </summary>
        private class CustomFolderBrowserForm : Form
        {
            private TreeView _treeView;
            private Button _btnOk;
            private Button _btnCancel;
            private Label _lblDescription;

            /// <summary>
            /// Reads and writes the label directly, so it depends on the constructor having created
            /// the label first.
            /// </summary>
            public string Description
            {
                get { return _lblDescription.Text; }
                set { _lblDescription.Text = string.IsNullOrEmpty(value) ? "Selecionar Pasta" : value; }
            }

            /// <summary>
            /// Set by the wrapper before ShowDialog and read again in OnLoad to pre-select a node;
            /// afterwards every selection of a tagged node overwrites it.
            /// </summary>
            public string SelectedPath { get; set; }

            public CustomFolderBrowserForm()
            {
                Text = "Selecionar Pasta";
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                Size = new Size(500, 450);
                FormBorderStyle = FormBorderStyle.Sizable;

                // Label de descrição
                _lblDescription = new Label
                {
                    Dock = DockStyle.Top,
                    Height = 30,
                    Padding = new Padding(8),
                    Text = "Selecionar Pasta"
                };

                // TreeView com drivers e pastas
                _treeView = new TreeView
                {
                    Dock = DockStyle.Fill,
                    ShowLines = true,
                    ShowPlusMinus = true,
                    HideSelection = false,
                    FullRowSelect = true
                };
                // BeforeExpand does the lazy loading: each unloaded node holds one untagged
                // placeholder child so the plus sign shows, and the handler swaps that placeholder
                // for the real subfolders.
                _treeView.BeforeExpand += TreeView_BeforeExpand;
                _treeView.AfterSelect += TreeView_AfterSelect;
                // A double-click on a tagged node confirms that folder and closes the form.
                _treeView.NodeMouseDoubleClick += TreeView_NodeMouseDoubleClick;

                // Panel para botões
                var buttonPanel = new Panel
                {
                    Dock = DockStyle.Bottom,
                    Height = 45
                };

                // A click first sets the form's DialogResult to OK and then raises Click, so
                // BtnOk_Click can still reset it to None and keep the form open.
                _btnOk = new Button
                {
                    Text = "OK",
                    DialogResult = DialogResult.OK,
                    Width = 80,
                    Height = 25,
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Right
                };
                _btnOk.Click += BtnOk_Click;

                _btnCancel = new Button
                {
                    Text = "Cancelar",
                    DialogResult = DialogResult.Cancel,
                    Width = 80,
                    Height = 25,
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Right
                };

                buttonPanel.Controls.Add(_btnOk);
                buttonPanel.Controls.Add(_btnCancel);
                // Buttons are right-aligned: with 80-pixel widths, OK spans Width-170 to Width-90
                // and Cancel spans Width-85 to Width-5. At construction the panel is not yet
                // docked, so the Resize handler recomputes these positions once the real width is
                // known.
                _btnOk.Location = new Point(buttonPanel.Width - 170, 10);
                _btnCancel.Location = new Point(buttonPanel.Width - 85, 10);

                // Posicionar botões no resize
                buttonPanel.Resize += (s, e) =>
                {
                    _btnOk.Location = new Point(buttonPanel.Width - 170, 10);
                    _btnCancel.Location = new Point(buttonPanel.Width - 85, 10);
                };

                // The Fill control is added first and the Top and Bottom panels after it, because
                // WinForms docks the most recently added controls first and gives the Fill control
                // whatever space remains.
                Controls.Add(_treeView);
                Controls.Add(buttonPanel);
                Controls.Add(_lblDescription);

                // Enter triggers OK, including its empty-selection check, and Esc triggers Cancel.
                AcceptButton = _btnOk;
                CancelButton = _btnCancel;
            }

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                // Drives are read at load time rather than in the constructor, so the SelectedPath
                // that the wrapper sets after construction is already available for pre-selection.
                LoadDrives();
            }

            private void LoadDrives()
            {
                _treeView.Nodes.Clear();
                // Drives that report not ready, such as an empty removable drive, are left out of
                // the tree.
                var drives = DriveInfo.GetDrives();
                foreach (var drive in drives)
                {
                    if (drive.IsReady)
                    {
                        // The Tag holds the root path, e.g. C:\, which BeforeExpand lists and
                        // SelectPath compares against.
                        var node = new TreeNode(drive.Name)
                        {
                            Tag = drive.RootDirectory.FullName,
                            ImageIndex = 0,
                            SelectedImageIndex = 0
                        };
                        // Adicionar placeholder para expansão lazy
                        node.Nodes.Add(new TreeNode());
                        _treeView.Nodes.Add(node);
                    }
                }

                // Se tem caminho pré-selecionado, navegar até ele
                if (!string.IsNullOrEmpty(SelectedPath) && Directory.Exists(SelectedPath))
                {
                    // Only an existing directory is navigated to; otherwise no node is selected
                    // and SelectedPath keeps the value passed in.
                    SelectPath(SelectedPath);
                }
            }

            /// <summary>
            /// Walks the tree from the drive node down one folder name at a time, loading children
            /// as it goes, and selects the deepest node it could match. Example: C:\Data\Reports
            /// gives root C:\ and parts Data and Reports; if Reports is not found under Data, the
            /// Data node ends up selected.
            /// </summary>
            private void SelectPath(string path)
            {
                // Encontrar o driver correto
                string fullPath = Path.GetFullPath(path);
                // GetPathRoot yields the same form the drive Tags use, e.g. C:\; a root that
                // matches no ready drive, such as a network share, ends the method without
                // selecting anything.
                string rootDrive = Path.GetPathRoot(fullPath);

                TreeNode driveNode = null;
                foreach (TreeNode node in _treeView.Nodes)
                {
                    if (node.Tag != null && node.Tag.ToString().Equals(rootDrive, StringComparison.OrdinalIgnoreCase))
                    {
                        driveNode = node;
                        break;
                    }
                }

                if (driveNode == null) return;

                // Expandir o driver
                driveNode.Expand();

                // Navegar pelo resto do caminho
                string remainingPath = fullPath.Substring(rootDrive.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                // The remaining text is the path with its root and leading separators removed; an
                // empty result means the drive root itself was requested.
                if (string.IsNullOrEmpty(remainingPath))
                {
                    _treeView.SelectedNode = driveNode;
                    return;
                }

                // Splits on both separator kinds; a trailing separator leaves an empty last part,
                // which matches no child and ends the walk at the node already reached.
                string[] parts = remainingPath.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                TreeNode currentNode = driveNode;

                foreach (string part in parts)
                {
                    // Expandir nó atual para carregar subpastas
                    if (currentNode.Nodes.Count == 1 && currentNode.Nodes[0].Tag == null)
                    {
                        // Loads the children directly while the placeholder is still present; with
                        // null event args the handler takes the node from sender, and a node
                        // already filled by Expand is left alone.
                        TreeView_BeforeExpand(currentNode, null);
                    }

                    TreeNode foundNode = null;
                    foreach (TreeNode child in currentNode.Nodes)
                    {
                        // Folder names are compared case-insensitively, as Windows paths are.
                        if (child.Text.Equals(part, StringComparison.OrdinalIgnoreCase))
                        {
                            foundNode = child;
                            break;
                        }
                    }

                    if (foundNode == null) break;
                    foundNode.Expand();
                    currentNode = foundNode;
                }

                // Setting SelectedNode raises AfterSelect, which copies the node's Tag into
                // SelectedPath.
                _treeView.SelectedNode = currentNode;
            }

            /// <summary>
            /// Runs both as the TreeView event handler and as a direct call from SelectPath with
            /// null args.
            /// </summary>
            private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
            {
                var node = e != null ? e.Node : (TreeNode)sender;
                if (node == null) return;

                // Se é placeholder ou não tem tag, carregar subpastas
                if (node.Nodes.Count == 1 && node.Nodes[0].Tag == null)
                {
                    // A node counts as unloaded exactly when its only child is the untagged
                    // placeholder; real folder nodes always get a Tag, so the listing runs at most
                    // once per node.
                    node.Nodes.Clear();

                    try
                    {
                        // If listing fails, for example with access denied, the outer catch leaves
                        // the node with no children, so its plus sign disappears and the listing
                        // is not retried.
                        string[] dirs = Directory.GetDirectories(node.Tag.ToString());
                        foreach (string dir in dirs)
                        {
                            try
                            {
                                string name = Path.GetFileName(dir);
                                // GetFileName of a directory path returns its last segment; an
                                // empty result is skipped.
                                if (string.IsNullOrEmpty(name)) continue;

                                var childNode = new TreeNode(name)
                                {
                                    Tag = dir,
                                    ImageIndex = 0,
                                    SelectedImageIndex = 0
                                };

                                // Verificar se tem subpastas para adicionar placeholder
                                try
                                {
                                    // A placeholder is added only when the folder has subfolders,
                                    // so leaf folders show no plus sign; if this probe fails, the
                                    // folder is still added, just without a placeholder.
                                    if (Directory.GetDirectories(dir).Length > 0)
                                    {
                                        childNode.Nodes.Add(new TreeNode());
                                    }
                                }
                                catch { }

                                node.Nodes.Add(childNode);
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }

            private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
            {
                // Placeholder nodes have no Tag and are ignored, so SelectedPath only ever holds a
                // drive root or a listed folder.
                if (e.Node != null && e.Node.Tag != null)
                {
                    SelectedPath = e.Node.Tag.ToString();
                }
            }

            private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
            {
                // Duplo clique = selecionar e fechar
                if (e.Node != null && e.Node.Tag != null)
                {
                    SelectedPath = e.Node.Tag.ToString();
                    // Setting DialogResult on a modal form ends it; Close is called as well.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

            private void BtnOk_Click(object sender, EventArgs e)
            {
                // SelectedPath can still be empty when no node was selected and no valid start
                // path was given; resetting DialogResult to None cancels the close that the
                // button's own OK result would cause.
                if (string.IsNullOrEmpty(SelectedPath))
                {
                    MessageBox.Show("Selecione uma pasta.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.None;
                }
            }
        }
    }

    /// <summary>
    /// Diálogo customizado para seleção de arquivos em ambientes virtualizados (Citrix)
    /// </summary>
    public class CustomFileDialog : IDisposable
    {
        public string Title { get; set; }
        /// <summary>
        /// Uses the same Text|patterns pairs as the standard file dialogs, e.g. Excel|*.xlsx;*.xls;
        /// only the extensions in the pattern halves take effect, and no filter selector is shown.
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// An empty value becomes C:\ in ShowDialog, and a folder that does not exist is replaced
        /// by C:\ when the form loads.
        /// </summary>
        public string InitialDirectory { get; set; }
        /// <summary>
        /// Output only: set to the full path of the chosen file when the dialog ends with OK.
        /// </summary>
        public string FileName { get; set; }
        public bool RestoreDirectory { get; set; }

        public CustomFileDialog()
        {
            InitialDirectory = @"C:\";
            Filter = "";
        }

        public DialogResult ShowDialog(IWin32Window owner = null)
        {
            // The form is rebuilt on every call and disposed on return, as in the folder wrapper.
            using (var form = new CustomFileBrowserForm())
            {
                form.Text = string.IsNullOrEmpty(Title) ? "Selecionar Arquivo" : Title;
                form.Filter = Filter;
                form.CurrentDirectory = string.IsNullOrEmpty(InitialDirectory) ? @"C:\" : InitialDirectory;
                form.SelectedFile = FileName;

                DialogResult result = form.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FileName = form.SelectedFile;
                }
                return result;
            }
        }

        public void Dispose() { }

        /// <summary>
        /// Modal browser that shows one directory at a time, with subfolders first and then the
        /// files that pass the filter; selecting a folder enters it and selecting a file enables
        /// OK.
        /// </summary>
        private class CustomFileBrowserForm : Form
        {
            private ComboBox _comboPath;
            private ListView _listView;
            private Button _btnUp;
            private Button _btnOk;
            private Button _btnCancel;
            private Label _lblFile;

            public string Filter { get; set; }
            public string CurrentDirectory { get; set; }
            /// <summary>
            /// Full path of the highlighted file, or null; LoadDirectory clears it on every
            /// navigation.
            /// </summary>
            public string SelectedFile { get; set; }

            public CustomFileBrowserForm()
            {
                Text = "Selecionar Arquivo";
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                Size = new Size(600, 450);
                FormBorderStyle = FormBorderStyle.Sizable;

                // Panel de navegação
                var navPanel = new Panel
                {
                    Dock = DockStyle.Top,
                    Height = 30,
                    Padding = new Padding(2)
                };

                _btnUp = new Button
                {
                    Text = "↑",
                    Width = 35,
                    Height = 23,
                    Dock = DockStyle.Left
                };
                _btnUp.Click += BtnUp_Click;

                _comboPath = new ComboBox
                {
                    Dock = DockStyle.Fill,
                    DropDownStyle = ComboBoxStyle.DropDown
                };
                _comboPath.SelectedIndexChanged += ComboPath_SelectedIndexChanged;
                _comboPath.KeyDown += ComboPath_KeyDown;

                navPanel.Controls.Add(_comboPath);
                navPanel.Controls.Add(_btnUp);
                _btnUp.BringToFront();

                // ListView para arquivos
                _listView = new ListView
                {
                    Dock = DockStyle.Fill,
                    View = View.Details,
                    FullRowSelect = true,
                    HideSelection = false,
                    MultiSelect = false
                };
                _listView.Columns.Add("Nome", 300);
                _listView.Columns.Add("Tamanho", 100);
                _listView.Columns.Add("Modificado", 150);
                // Double-click confirms a file or enters a folder; see ListView_DoubleClick.
                _listView.DoubleClick += ListView_DoubleClick;

                // Panel de botões
                var bottomPanel = new Panel
                {
                    Dock = DockStyle.Bottom,
                    Height = 65
                };

                _lblFile = new Label
                {
                    Text = "Arquivo:",
                    Location = new Point(5, 5),
                    AutoSize = true
                };

                var txtFile = new TextBox
                {
                    Location = new Point(60, 3),
                    Width = 350,
                    ReadOnly = true
                };

                // Starts disabled and is enabled only when a file is selected in the list; as in
                // the folder form, the Click handler resets DialogResult to None while no file is
                // set, which keeps the form open.
                _btnOk = new Button
                {
                    Text = "OK",
                    DialogResult = DialogResult.OK,
                    Width = 80,
                    Height = 25,
                    Location = new Point(bottomPanel.Width - 170, 35),
                    Enabled = false
                };
                _btnOk.Click += (s, e) =>
                {
                    if (string.IsNullOrEmpty(SelectedFile))
                    {
                        this.DialogResult = DialogResult.None;
                    }
                };

                _btnCancel = new Button
                {
                    Text = "Cancelar",
                    DialogResult = DialogResult.Cancel,
                    Width = 80,
                    Height = 25,
                    Location = new Point(bottomPanel.Width - 85, 35)
                };

                bottomPanel.Controls.Add(_lblFile);
                bottomPanel.Controls.Add(txtFile);
                bottomPanel.Controls.Add(_btnOk);
                bottomPanel.Controls.Add(_btnCancel);

                // Posicionar no resize
                bottomPanel.Resize += (s, e) =>
                {
                    // Keeps the text box ending 110 pixels short of the right edge and the buttons
                    // right-aligned after the panel takes its docked width.
                    txtFile.Width = bottomPanel.Width - 170;
                    _btnOk.Location = new Point(bottomPanel.Width - 170, 35);
                    _btnCancel.Location = new Point(bottomPanel.Width - 85, 35);
                };

                // Evento de seleção de arquivo
                _listView.SelectedIndexChanged += (s, e) =>
                {
                    // A selected file updates the read-only name box and enables OK; a selected
                    // folder is entered right away, so a single click on a folder navigates.
                    if (_listView.SelectedItems.Count > 0)
                    {
                        var item = _listView.SelectedItems[0];
                        string path = item.Tag as string;
                        // File.Exists decides between the two cases because items of both kinds
                        // store a full path in Tag.
                        if (path != null && File.Exists(path))
                        {
                            SelectedFile = path;
                            txtFile.Text = Path.GetFileName(path);
                            _btnOk.Enabled = true;
                        }
                        else
                        {
                            // É uma pasta - navegar dentro
                            string dirPath = item.Tag as string;
                            if (dirPath != null && Directory.Exists(dirPath))
                            {
                                // Atualizar texto do arquivo
                                SelectedFile = null;
                                txtFile.Text = "";
                                _btnOk.Enabled = false;
                                
                                // Navegar para a pasta
                                CurrentDirectory = dirPath;
                                LoadDirectory(dirPath);
                            }
                        }
                    }
                };

                Controls.Add(_listView);
                Controls.Add(navPanel);
                Controls.Add(bottomPanel);

                // Enter triggers OK, with its empty-selection check, and Esc triggers Cancel.
                AcceptButton = _btnOk;
                CancelButton = _btnCancel;
            }

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                // Falls back to C:\ when the start folder is empty or missing.
                if (!string.IsNullOrEmpty(CurrentDirectory) && Directory.Exists(CurrentDirectory))
                {
                    LoadDirectory(CurrentDirectory);
                }
                else
                {
                    LoadDirectory(@"C:\");
                }
            }

            /// <summary>
            /// Turns Filter into lower-case extensions without the leading *.; the patterns sit at
            /// the odd positions after splitting on '|'. Example: Excel|*.xlsx;*.xls|All|*.* gives
            /// xlsx, xls and one empty entry.
            /// </summary>
            private string[] GetFilters()
            {
                if (string.IsNullOrEmpty(Filter))
                    return new string[0];

                var parts = Filter.Split('|');
                var filters = new List<string>();
                for (int i = 1; i < parts.Length; i += 2)
                {
                    string[] exts = parts[i].Split(';');
                    foreach (string ext in exts)
                    {
                        // Only the "*." and "*" characters are removed, so "*.*" and "*"
                        // become empty and are kept as an entry that matches every file.
                        string trimmed = ext.Trim();
                        string filter = trimmed.Replace("*.", "").Replace("*", "");
                        // Blank patterns, such as after a trailing semicolon, are dropped here,
                        // because this checks the trimmed text before the asterisks are removed.
                        if (!string.IsNullOrEmpty(trimmed))
                            filters.Add(filter.ToLower());
                    }
                }
                return filters.ToArray();
            }

            /// <summary>
            /// An empty filter list accepts every file; otherwise the file's extension, lower-cased
            /// and without the dot, must equal one entry, or an empty wildcard entry must exist.
            /// Example: Report.XLSX gives xlsx, while a file without an extension gives an empty
            /// string and passes only through a wildcard.
            /// </summary>
            private bool MatchesFilter(string fileName)
            {
                string[] filters = GetFilters();
                if (filters.Length == 0)
                    return true;

                string ext = Path.GetExtension(fileName).TrimStart('.').ToLower();
                foreach (string f in filters)
                {
                    if (f == ext || string.IsNullOrEmpty(f))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Resets the view to one folder: it clears the list and the selection, disables OK,
            /// adds folders and then filtered files, and refreshes the path combo. CurrentDirectory
            /// is assigned before PopulatePathCombo, so the SelectedIndexChanged raised there sees
            /// an unchanged path and does not reload.
            /// </summary>
            private void LoadDirectory(string path)
            {
                _listView.Items.Clear();
                _comboPath.Text = path;
                CurrentDirectory = path;
                SelectedFile = null;
                _btnOk.Enabled = false;

                // If the folder itself cannot be listed, the outer catch leaves the list empty,
                // but the path combo is still updated.
                try
                {
                    // Primeiro subpastas (para navegação)
                    foreach (string dir in Directory.GetDirectories(path))
                    {
                        // A failure on one entry skips only that entry.
                        try
                        {
                            string name = Path.GetFileName(dir);
                            if (string.IsNullOrEmpty(name)) continue;

                            // Image index 0 is used for folders and 1 for files.
                            var item = new ListViewItem(name, 0);
                            // Folders get an empty size column.
                            item.SubItems.Add("");
                            item.SubItems.Add(Directory.GetLastWriteTime(dir).ToString("dd/MM/yyyy HH:mm"));
                            item.Tag = dir;
                            _listView.Items.Add(item);
                        }
                        catch { }
                    }

                    // Depois arquivos (filtrados)
                    foreach (string file in Directory.GetFiles(path))
                    {
                        try
                        {
                            string fileName = Path.GetFileName(file);
                            if (!MatchesFilter(fileName)) continue;

                            var fi = new FileInfo(file);
                            var item = new ListViewItem(fileName, 1);
                            item.SubItems.Add(FormatFileSize(fi.Length));
                            item.SubItems.Add(fi.LastWriteTime.ToString("dd/MM/yyyy HH:mm"));
                            // Tag carries the full path that the selection and double-click
                            // handlers test with File.Exists and Directory.Exists.
                            item.Tag = file;
                            _listView.Items.Add(item);
                        }
                        catch { }
                    }
                }
                catch { }

                PopulatePathCombo(path);
            }

            /// <summary>
            /// Lists the current folder followed by each ancestor up to the drive root, e.g.
            /// C:\Data\Reports, C:\Data, C:\; GetDirectoryName returns null at the root, which ends
            /// the loop.
            /// </summary>
            private void PopulatePathCombo(string path)
            {
                // Verificar se já está sendo exibido
                if (_comboPath.Items.Count > 0 && _comboPath.Items[0].ToString() == path)
                    return;

                // The whole list is rebuilt for the new path, so choosing an ancestor shortens it
                // to that ancestor and its own parents.
                _comboPath.Items.Clear();
                _comboPath.Items.Add(path);
                
                // Adicionar pasta pai
                string parent = path;
                while (true)
                {
                    try
                    {
                        // Any exception from GetDirectoryName is caught and treated as the end of
                        // the chain.
                        parent = Path.GetDirectoryName(parent);
                        if (string.IsNullOrEmpty(parent)) break;
                        _comboPath.Items.Add(parent);
                    }
                    catch { break; }
                }
                
                // This raises SelectedIndexChanged, which the handler ignores because the path
                // already equals CurrentDirectory.
                _comboPath.SelectedIndex = 0;
            }

            /// <summary>
            /// Uses 1024-based units with one decimal in the current culture: 1536 bytes gives 1.5
            /// KB, and 1023 gives 1023 B.
            /// </summary>
            private string FormatFileSize(long bytes)
            {
                if (bytes < 1024) return bytes + " B";
                if (bytes < 1024 * 1024) return (bytes / 1024.0).ToString("F1") + " KB";
                if (bytes < 1024 * 1024 * 1024) return (bytes / (1024.0 * 1024)).ToString("F1") + " MB";
                return (bytes / (1024.0 * 1024 * 1024)).ToString("F1") + " GB";
            }

            private void BtnUp_Click(object sender, EventArgs e)
            {
                try
                {
                    // At a drive root GetDirectoryName returns null, so the button does nothing
                    // there.
                    string parent = Path.GetDirectoryName(CurrentDirectory);
                    if (!string.IsNullOrEmpty(parent) && Directory.Exists(parent))
                    {
                        LoadDirectory(parent);
                    }
                }
                catch { }
            }

            private void ComboPath_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Picking an entry from the drop-down navigates there; the CurrentDirectory
                // comparison stops re-entry from LoadDirectory's own SelectedIndex update.
                if (_comboPath.SelectedIndex >= 0)
                {
                    string path = _comboPath.SelectedItem.ToString();
                    if (Directory.Exists(path) && path != CurrentDirectory)
                    {
                        LoadDirectory(path);
                    }
                }
            }

            private void ComboPath_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter loads a typed path only if it exists as a directory, otherwise the list
                // stays as it is; SuppressKeyPress stops the KeyPress that would follow.
                if (e.KeyCode == Keys.Return)
                {
                    string path = _comboPath.Text.Trim();
                    if (Directory.Exists(path))
                    {
                        LoadDirectory(path);
                    }
                    e.SuppressKeyPress = true;
                }
            }

            private void ListView_DoubleClick(object sender, EventArgs e)
            {
                // A double-click on a file confirms it and closes with OK; on a folder it
                // navigates into that folder.
                if (_listView.SelectedItems.Count > 0)
                {
                    var item = _listView.SelectedItems[0];
                    string path = item.Tag as string;
                    if (path != null)
                    {
                        if (File.Exists(path))
                        {
                            // É um arquivo - confirmar e fechar
                            SelectedFile = path;
                            this.DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            // É uma pasta - navegar
                            string dirPath = item.Tag as string;
                            if (Directory.Exists(dirPath))
                            {
                                LoadDirectory(dirPath);
                            }
                        }
                    }
                }
            }
        }
    }
}
