/*
 * Provides the grid panels of the security screen. A base control owns the grid, an optional
 * selector and the Novo/Salvar buttons, and runs every action through Executar, while five
 * subclasses supply loading, adding and saving for groups, users, operations and the permissions
 * of groups and users. Loading and saving run on worker threads, and binding stays on the UI
 * thread. Rows added with Novo exist only in the bound list until Salvar saves every row and
 * reloads. SecurityDialogs must be set first, because Executar ignores actions without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.Business.Seguranca;
using ELLEVIO.Interfaces;
using ELLEVIO.Shared.Model;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.UI.Seguranca.UserControls
{
    /// <summary>
    /// Base dos painéis da tela de segurança: uma grade editável, um seletor opcional e os botões
    /// Novo/Salvar. Os dados vêm dos gerenciadores de segurança (UserManager, GroupManager...).
    /// </summary>
    public abstract class UcSegurancaBase : XtraUserControl, IControlManager
    {
        /// <summary>
        /// Columns are defined by hand through Colunas, so AutoGenerateColumns is off, and rows are
        /// added only through Novo.
        /// </summary>
        protected readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        protected readonly ComboBox cboSelecao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250, Visible = false };
        protected readonly Button btnNovo = new Button { Text = "Novo" };
        protected readonly Button btnSalvar = new Button { Text = "Salvar" };
        protected readonly FlowLayoutPanel barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };

        protected UcSegurancaBase()
        {
            barra.Controls.AddRange(new Control[] { cboSelecao, btnNovo, btnSalvar });
            Controls.Add(grid);
            Controls.Add(barra);
            btnNovo.Click += async (s, e) => await Executar(() => { Novo(); return Task.CompletedTask; });
            // EndEdit first commits the cell being edited into its bound item, so the save sees
            // it. Salvar then runs on a worker thread, and Carregar reloads the grid from the
            // managers.
            btnSalvar.Click += async (s, e) => { grid.EndEdit(); await Executar(async () => { await Task.Run(() => Salvar()); await Carregar(); }); };
            cboSelecao.SelectedIndexChanged += async (s, e) => await Executar(Selecionar);
        }

        public SecurityDialogsManager SecurityDialogs { get; set; }

        public bool IsBusy { get; set; }

        /// <summary>
        /// Every manager is created with the signed-in user, and this property throws if
        /// SecurityDialogs is null.
        /// </summary>
        protected User Usuario => SecurityDialogs.AuthenticatedUser;

        /// <summary>
        /// Hides Control.Update with a refresh that reloads the data.
        /// </summary>
        public new Task Update() => Executar(Carregar);

        protected abstract Task Carregar();
        protected virtual void Novo() { }
        protected abstract void Salvar();
        protected virtual Task Selecionar() => Task.CompletedTask;

        protected async Task Executar(Func<Task> acao)
        {
            // An action started while another is running is dropped, not queued, and the panel
            // stays disabled in the meantime.
            if (IsBusy || SecurityDialogs == null) return;
            IsBusy = true;
            Enabled = false;
            try
            {
                await acao();
            }
            catch (Exception ex)
            {
                // Failures never escape: access denial shows a fixed message, other errors show
                // their own message, and the panel is re-enabled in every case.
                CustomMessageBox.Instance.ShowErrorMessage(ex is UserAccessDeniedException ? "Acesso negado." : ex.Message);
            }
            finally
            {
                IsBusy = false;
                Enabled = true;
            }
        }

        protected void Colunas(params (string campo, string titulo, bool leitura)[] colunas)
        {
            grid.Columns.Clear();
            foreach (var (campo, titulo, leitura) in colunas)
            {
                // A field whose name starts with "Is", such as IsActive, gets a check box column,
                // and every other field gets a text column.
                var coluna = campo.StartsWith("Is") ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                coluna.DataPropertyName = campo; coluna.HeaderText = titulo; coluna.ReadOnly = leitura; coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grid.Columns.Add(coluna);
            }
        }

        /// <summary>
        /// Binds a copy made by ToList. Edits in the grid change the shared items, but adding or
        /// removing rows changes only this copy.
        /// </summary>
        protected void Mostrar<T>(IEnumerable<T> itens) => grid.DataSource = new BindingSource { DataSource = itens.ToList() };

        /// <summary>
        /// Returns the list bound by Mostrar, or a new empty list when nothing is bound yet or the
        /// bound list holds another type.
        /// </summary>
        protected List<T> Itens<T>() => ((grid.DataSource as BindingSource)?.DataSource as List<T>) ?? new List<T>();
    }

    /// <summary> Cadastro de grupos </summary>
    public class UcGrupos : UcSegurancaBase
    {
        public UcGrupos() { Colunas(("Id", "Código", true), ("Name", "Nome", false), ("IsActive", "Ativo", false)); }

        protected override async Task Carregar() => Mostrar(await Task.Run(() => new GroupManager(Usuario).GetGroups()));

        /// <summary>
        /// Appends the new group to the bound list and rebinds it, and the group reaches storage
        /// only when Salvar runs.
        /// </summary>
        protected override void Novo()
        {
            var lista = Itens<Group>();
            var grupo = new GroupManager(Usuario).CreateNewGroup();
            grupo.Name = "Novo grupo"; grupo.IsActive = true;
            lista.Add(grupo);
            Mostrar(lista);
        }

        protected override void Salvar()
        {
            var gerenciador = new GroupManager(Usuario);
            foreach (var grupo in Itens<Group>())
            {
                // Grupos novos já trazem as permissões; os existentes mantêm as gravadas
                if (grupo.Id != 0) grupo.Permissions = null;
                gerenciador.SaveGroup(grupo);
            }
        }
    }

    /// <summary> Cadastro de usuários (o grupo é escolhido pelo código) </summary>
    public class UcUsuarios : UcSegurancaBase
    {
        private readonly Button btnSenha = new Button { Text = "Definir senha", Width = 110 };

        public UcUsuarios()
        {
            Colunas(("Id", "Código", true), ("LoginName", "Login", false), ("FullName", "Nome", false), ("EMail", "E-mail", false),
                ("GroupId", "Grupo (código)", false), ("IsAdministrator", "Administrador", false), ("IsActive", "Ativo", false));
            barra.Controls.Add(btnSenha);
            btnSenha.Click += (s, e) => DefinirSenha();
        }

        /// <summary> Telas que têm os menus reconfigurados quando o usuário logado é alterado </summary>
        public ISegurancaOperacoes Operacoes { get; set; }

        protected override async Task Carregar() => Mostrar(await Task.Run(() => new UserManager(Usuario).GetUsers()));

        protected override void Novo()
        {
            var lista = Itens<User>();
            var usuario = new UserManager(Usuario).CreateNewUser();
            usuario.LoginName = "novo"; usuario.IsActive = true;
            lista.Add(usuario);
            Mostrar(lista);
        }

        private void DefinirSenha()
        {
            // Works on the grid's current row, and does nothing when there is no row or the row is
            // not a User.
            if (!(grid.CurrentRow?.DataBoundItem is User usuario)) return;
            using (var form = new XtraForm { Text = "Senha de " + usuario.LoginName, Width = 300, Height = 110, StartPosition = FormStartPosition.CenterParent })
            {
                var txt = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Top };
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(txt); form.Controls.Add(ok); form.AcceptButton = ok;
                // An empty entry, or closing the dialog, leaves the password unchanged. The typed
                // text is kept only as a BCrypt hash on the row and is stored only when Salvar
                // runs.
                if (form.ShowDialog(this) == DialogResult.OK && txt.Text.Length > 0)
                    usuario.Password = BCrypt.Net.BCrypt.HashString(txt.Text);
            }
        }

        protected override void Salvar()
        {
            var gerenciador = new UserManager(Usuario);
            // This check runs before any save, so one user without a password stops the whole
            // batch and nothing is written. The message names the first such login.
            var semSenha = Itens<User>().FirstOrDefault(u => string.IsNullOrEmpty(u.Password));
            if (semSenha != null)
                throw new InvalidOperationException("Defina a senha do usuário " + semSenha.LoginName + ".");
            foreach (var usuario in Itens<User>())
            {
                // As with groups, existing users keep their stored permissions and new users keep
                // the ones they were created with.
                if (usuario.Id != 0) usuario.Permissions = null;
                gerenciador.SaveUser(usuario);
            }
            // When the signed-in user is in the list, that user is reloaded and the menus are
            // rebuilt. Invoke moves this to the UI thread because Salvar runs inside Task.Run.
            var logado = Itens<User>().FirstOrDefault(u => u.LoginName == Usuario.LoginName);
            if (logado != null && Operacoes != null)
                Invoke(new Action(() => Operacoes.ConfigurarMenus(new UserManager(Usuario).GetUserByLoginName(Usuario.LoginName))));
        }
    }

    /// <summary> Cadastro de operações (permissões) </summary>
    public class UcOperacoes : UcSegurancaBase
    {
        /// <summary>
        /// No column here is read-only, so even the identifier can be edited.
        /// </summary>
        public UcOperacoes() { Colunas(("Identifier", "Identificador", false), ("Description", "Descrição", false), ("Category", "Categoria", false), ("DisplayOrder", "Ordem", false)); }

        protected override async Task Carregar() => Mostrar(await Task.Run(() => new OperationManager(Usuario).GetOperations()));

        protected override void Novo()
        {
            var lista = Itens<Operation>();
            lista.Add(new OperationManager(Usuario).CreateOperation());
            Mostrar(lista);
        }

        protected override void Salvar()
        {
            var gerenciador = new OperationManager(Usuario);
            foreach (var operacao in Itens<Operation>()) gerenciador.SaveOperation(operacao);
        }
    }

    /// <summary> Permissões de cada grupo </summary>
    public class UcGruposXOperacoes : UcSegurancaBase
    {
        private Group _grupo;

        public UcGruposXOperacoes()
        {
            Colunas(("Identificador", "Operação", true), ("Descricao", "Descrição", true), ("IsPermitted", "Permitido", false));
            btnNovo.Visible = false; cboSelecao.Visible = true; cboSelecao.DisplayMember = "Name";
        }

        protected override async Task Carregar()
        {
            // Setting DataSource can raise SelectedIndexChanged, but Executar drops that nested
            // call while loading is running, so Selecionar is awaited here explicitly.
            cboSelecao.DataSource = (await Task.Run(() => new GroupManager(Usuario).GetGroups())).ToList();
            await Selecionar();
        }

        protected override async Task Selecionar()
        {
            if (!(cboSelecao.SelectedItem is Group g)) return;
            // The chosen group is reloaded by id to get its permissions, and it is kept in _grupo
            // so Salvar writes back the same object that the rows edit.
            _grupo = await Task.Run(() => new GroupManager(Usuario).GetById(g.Id));
            // Each row reads and writes IsPermitted on its permission through closures, so ticking
            // a box changes _grupo directly.
            Mostrar(_grupo.Permissions.Select(p => new PermissaoLinha(p.Operation, () => p.IsPermitted, v => p.IsPermitted = v)));
        }

        /// <summary>
        /// Does nothing until a group has been selected.
        /// </summary>
        protected override void Salvar() { if (_grupo != null) new GroupManager(Usuario).SaveGroup(_grupo); }
    }

    /// <summary> Permissões próprias de cada usuário </summary>
    public class UcUsuariosXOperacoes : UcSegurancaBase
    {
        private User _usuario;

        public UcUsuariosXOperacoes()
        {
            Colunas(("Identificador", "Operação", true), ("Descricao", "Descrição", true), ("IsPermitted", "Permitido", false));
            btnNovo.Visible = false; cboSelecao.Visible = true; cboSelecao.DisplayMember = "LoginName";
        }

        protected override async Task Carregar()
        {
            cboSelecao.DataSource = (await Task.Run(() => new UserManager(Usuario).GetUsers())).ToList();
            await Selecionar();
        }

        protected override async Task Selecionar()
        {
            if (!(cboSelecao.SelectedItem is User u)) return;
            // As with groups, the chosen user is reloaded by id, and the rows edit that user's
            // permissions in place.
            _usuario = await Task.Run(() => new UserManager(Usuario).GetUserById(u.Id));
            Mostrar(_usuario.Permissions.Select(p => new PermissaoLinha(p.Operation, () => p.IsPermitted, v => p.IsPermitted = v)));
        }

        protected override void Salvar() { if (_usuario != null) new UserManager(Usuario).SaveUser(_usuario); }
    }

    /// <summary> Linha da grade de permissões </summary>
    public class PermissaoLinha
    {
        /// <summary>
        /// These closures over one permission let the grid column bind to a plain property while
        /// the value itself lives on the permission object.
        /// </summary>
        private readonly Func<bool> _ler;
        private readonly Action<bool> _gravar;

        public PermissaoLinha(Operation operacao, Func<bool> ler, Action<bool> gravar)
        {
            // A null operation leaves both texts null.
            Identificador = operacao?.Identifier; Descricao = operacao?.Description; _ler = ler; _gravar = gravar;
        }

        public string Identificador { get; }
        public string Descricao { get; }
        public bool IsPermitted { get => _ler(); set => _gravar(value); }
    }
}
