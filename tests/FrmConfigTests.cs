/*
 * Drives frmConfig through its controls in xUnit tests and checks both the grid and what was
 * written back to Config.xml. Each test gets a fresh random temp folder holding a copy of the
 * sample Config.xml and makes it the current directory, so the form reads and writes that copy.
 * Dispose closes the form and restores the previous directory. Reabrir replaces or deletes the
 * file and builds a new form, and Evento reaches protected handlers by reflection. Modal dialogs
 * are handled by a Timer that polls Application.OpenForms while the call that opened them is still
 * blocked.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PBCallConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PBCallConfig.Tests {
    public class FrmConfigTests : IDisposable {
        private readonly string pastaAnterior = Environment.CurrentDirectory;
        private frmConfig form;

        public FrmConfigTests() {
            // A random folder name keeps each test's copy apart, so one test's edits never reach
            // another.
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            // The sample file must sit beside the test binaries; the expected users, ids and times
            // below all come from it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(pasta, "Config.xml"));
            // CurrentDirectory is process-wide, which is why parallel test runs are turned off for
            // this assembly.
            Environment.CurrentDirectory = pasta;
            form = new frmConfig();
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
            Environment.CurrentDirectory = pastaAnterior;
        }

        /// <summary>
        /// A null argument deletes Config.xml and any other string replaces it; the old form is
        /// disposed before the file is touched.
        /// </summary>
        private void Reabrir(string conteudo) {
            form.Dispose();
            if (conteudo == null) File.Delete("Config.xml");
            else File.WriteAllText("Config.xml", conteudo);
            form = new frmConfig();
            form.Show();
        }

        /// <summary>
        /// Searches all nested controls by name and returns the first match; a missing name fails
        /// on the empty array and a wrong T fails the cast.
        /// </summary>
        private T Controle<T>(Control pai, string nome) where T : Control {
            return (T)pai.Controls.Find(nome, true)[0];
        }

        private T Controle<T>(string nome) where T : Control {
            return Controle<T>(form, nome);
        }

        private DataGridView Grade {
            get { return Controle<DataGridView>("dtgConfig"); }
        }

        /// <summary>
        /// Calls a non-public instance method such as OnCellDoubleClick by name, standing in for a
        /// mouse or keyboard action the tests can't send.
        /// </summary>
        private static void Evento(Control alvo, string metodo, EventArgs args) {
            alvo.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alvo, new object[] { args });
        }

        /// <summary>
        /// Reloads the file on every call, so assertions see what the form saved rather than its
        /// in-memory data.
        /// </summary>
        private static XElement[] Modulos() {
            return XDocument.Load("Config.xml").Descendants("Config").ToArray();
        }

        private static string[] Horas(XElement modulo) {
            return modulo.Elements("Agendamento").Select(a => (string)a.Element("Hora")).ToArray();
        }

        private static string[] Usuarios() {
            return Modulos().Select(m => (string)m.Element("User")).ToArray();
        }

        /// <summary>
        /// Each field gets its own name in lower case, e.g. ProcessDomain becomes processdomain;
        /// txtUser is filled last with the given name.
        /// </summary>
        private void Preencher(string usuario) {
            foreach (string campo in new[] { "Pass", "Func", "ProcessPath", "CustomArgs", "ProcessUser", "ProcessPass", "ProcessDomain" })
                Controle<TextBox>("txt" + campo).Text = campo.ToLower();
            Controle<TextBox>("txtUser").Text = usuario;
        }

        [Fact]
        public void AbreComAConfiguracaoDeExemplo() {
            // Expected values come from the sample file: interval 30, its log path and three
            // modules in file order.
            Assert.Equal(30m, Controle<NumericUpDown>("numTimerTick").Value);
            Assert.Equal(@"C:\PBCall\Log\PBCall.log", Controle<TextBox>("txtLogPath").Text);
            Assert.Equal(new[] { "financeiro", "estoque", "vendas" }, Grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["User"].Value));
            Assert.False(Grade.Columns["Config_Id"].Visible);
            Assert.False(Grade.Columns["Configuracoes_Id"].Visible);
            foreach (string botao in new[] { "btnInserir", "btnLimpar", "btnAgendar", "btnFechar" })
                Assert.NotNull(Controle<Button>(botao).Image);
        }

        [Fact]
        public void IntervaloDeVerificacaoESalvo() {
            // No save button is pressed: changing the value alone must rewrite TimerInterval in
            // the file.
            Controle<NumericUpDown>("numTimerTick").Value = 45;
            Assert.Equal("45", (string)XDocument.Load("Config.xml").Descendants("TimerInterval").Single());
        }

        [Fact]
        public void CaminhoDoLogESalvo() {
            // Same rule for the log path: editing the text box writes LogPath at once.
            Controle<TextBox>("txtLogPath").Text = "/var/log/pbcall.log";
            Assert.Equal("/var/log/pbcall.log", (string)XDocument.Load("Config.xml").Descendants("LogPath").Single());
        }

        [Fact]
        public void InserirModulo() {
            Preencher("compras");
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "financeiro", "estoque", "vendas", "compras" }, Usuarios());
            // Index 3 is the new module; its last field shows that Preencher's lower-case values
            // reached the file.
            Assert.Equal("processdomain", (string)Modulos()[3].Element("ProcessDomain"));
            Assert.Equal("compras", Grade.Rows[3].Cells["User"].Value);
        }

        [Fact]
        public void EditarModuloMantemOrdemEAgendamento() {
            // Arguments are column 0, row 0; double-clicking a row loads it for editing and turns
            // Inserir into Salvar.
            Evento(Grade, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("financeiro", Controle<TextBox>("txtUser").Text);
            Assert.Equal("EMPRESA", Controle<TextBox>("txtProcessDomain").Text);
            Assert.Equal("Salvar", Controle<Button>("btnInserir").Text);
            Controle<TextBox>("txtFunc").Text = "Fechamento Mensal";
            Controle<Button>("btnInserir").PerformClick();
            // Saving an edited module keeps its id 0 instead of appending a new module.
            Assert.Equal(0, Grade.Rows[0].Cells["Config_Id"].Value);

            Evento(Grade, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
            Controle<TextBox>("txtUser").Text = "almoxarifado";
            Controle<Button>("btnInserir").PerformClick();

            XElement[] modulos = Modulos();
            Assert.Equal(new[] { "financeiro", "almoxarifado", "vendas" }, Usuarios());
            Assert.Equal("Fechamento Mensal", (string)modulos[0].Element("Func"));
            // Module 0 keeps its sample times 08:00 and 18:30 and module 2 its 12:00, so edits
            // must not detach schedules from their modules.
            Assert.Equal(new[] { "08:00", "18:30" }, Horas(modulos[0]));
            Assert.Equal(new[] { "12:00" }, Horas(modulos[2]));
            Assert.Equal("Inserir", Controle<Button>("btnInserir").Text);
        }

        [Fact]
        public void EditarEExcluirComAGradeOrdenada() {
            // Sorted by User, the rows read estoque, financeiro, vendas, so grid row 1 is
            // financeiro while it stays first in the file.
            Grade.Sort(Grade.Columns["User"], ListSortDirection.Ascending);
            Evento(Grade, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
            Controle<TextBox>("txtFunc").Text = "Fechamento Mensal";
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "financeiro", "estoque", "vendas" }, Usuarios());
            // The edit must reach the module shown in the row, not the one at the same position in
            // the file.
            Assert.Equal("Fechamento Mensal", (string)Modulos()[0].Element("Func"));

            Assert.Equal("financeiro", Grade.Rows[1].Cells["User"].Value);
            Grade.Rows[1].Selected = true;
            // The delete is simulated by raising the grid's user-delete hook for the selected row.
            Evento(Grade, "OnUserDeletingRow", new DataGridViewRowCancelEventArgs(Grade.Rows[1]));
            Assert.Equal(new[] { "estoque", "vendas" }, Usuarios());
        }

        [Fact]
        public void LimparEsvaziaOsCamposEVoltaAInserir() {
            Evento(Grade, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            // Limpar must clear the fields and also leave edit mode; the next click then appends
            // compras instead of overwriting financeiro.
            Controle<Button>("btnLimpar").PerformClick();
            Assert.All(Controle<GroupBox>("groupConfig").Controls.OfType<TextBox>(), t => Assert.Equal("", t.Text));

            Preencher("compras");
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "financeiro", "estoque", "vendas", "compras" }, Usuarios());
        }

        [Fact]
        public void ExcluirModuloSelecionado() {
            Grade.Rows[0].Selected = true;
            Evento(Grade, "OnUserDeletingRow", new DataGridViewRowCancelEventArgs(Grade.Rows[0]));
            Assert.Equal(2, Grade.Rows.Count);
            Assert.Equal(new[] { "estoque", "vendas" }, Usuarios());
            // Removing financeiro also removes its 08:00 and 18:30, leaving only vendas' 12:00.
            Assert.Equal(new[] { "12:00" }, XDocument.Load("Config.xml").Descendants("Hora").Select(h => (string)h));

            Preencher("compras");
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "estoque", "vendas", "compras" }, Usuarios());
            Assert.Equal(3, Grade.Rows.Count);
        }

        [Fact]
        public void InserirDepoisDeExcluirTodosOsModulos() {
            // Walking from the last row down keeps the indexes of rows not yet deleted valid.
            for (int i = Grade.Rows.Count - 1; i >= 0; i--) {
                Grade.Rows[i].Selected = true;
                Evento(Grade, "OnUserDeletingRow", new DataGridViewRowCancelEventArgs(Grade.Rows[i]));
            }
            Assert.Empty(Modulos());

            Preencher("compras");
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "compras" }, Usuarios());
            // With no modules left, the next id starts again at 0.
            Assert.Equal(0, Grade.Rows[0].Cells["Config_Id"].Value);
        }

        [Fact]
        public void InserirSemModulosEDepoisSemHorarios() {
            // Settings only, with no Config or Agendamento elements at all.
            Reabrir("<PBCall><Configuracoes><TimerInterval>30</TimerInterval><LogPath>pbcall.log</LogPath></Configuracoes></PBCall>");
            Preencher("compras");
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "compras" }, Usuarios());

            // Reopening the saved file gives one module but still no schedules; the second module
            // must get id 1.
            Reabrir(File.ReadAllText("Config.xml"));
            Preencher("vendas");
            Controle<Button>("btnInserir").PerformClick();
            Assert.Equal(new[] { "compras", "vendas" }, Usuarios());
            Assert.Equal(1, Grade.Rows[1].Cells["Config_Id"].Value);
        }

        [Fact]
        public void SemConfigXmlAvisaEBloqueiaAEdicao() {
            string aviso = null;
            // The warning is modal and blocks Reabrir, but a WinForms Timer still ticks inside
            // that modal loop. The timer finds the window by its title, records it and closes it
            // so the constructor can return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate {
                Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "ATENÇÃO!");
                if (caixa == null) return;
                timer.Stop();
                aviso = caixa.Text;
                caixa.Close();
            };
            timer.Start();
            Reabrir(null);
            Assert.Equal("ATENÇÃO!", aviso);
            // Without the file, both group boxes stay disabled, so nothing can be edited or saved.
            Assert.False(Controle<GroupBox>("groupBox1").Enabled);
            Assert.False(Controle<GroupBox>("groupConfig").Enabled);
        }

        [Fact]
        public void FecharFechaAJanela() {
            Controle<Button>("btnFechar").PerformClick();
            Assert.False(form.Visible);
            // consome o pedido de saída de Application.Exit, que fecharia o próximo diálogo modal
            Application.DoEvents();
        }

        [Fact]
        public void AgendarAcrescentaERemoveHorariosDoModulo() {
            // Row 2 is vendas, whose sample schedule holds 12:00.
            Grade.Rows[2].Selected = true;
            Exception erro = null;
            Timer timer = new Timer { Interval = 100 };
            // An assertion failing inside the tick handler would not fail the test directly, so
            // the error is stored and asserted after the click returns. Closing the dialog on
            // error keeps that click from waiting forever.
            timer.Tick += delegate {
                frmAgendar dialogo = Application.OpenForms.OfType<frmAgendar>().FirstOrDefault();
                if (dialogo == null) return;
                timer.Stop();
                try {
                    DateTimePicker hora = Controle<DateTimePicker>(dialogo, "dtpHora");
                    hora.Value = DateTime.Today.AddHours(7).AddMinutes(15);
                    Controle<Button>(dialogo, "btnInserir").PerformClick();
                    hora.Value = DateTime.Today.AddHours(21);
                    Controle<Button>(dialogo, "btnInserir").PerformClick();
                    ListBox lista = Controle<ListBox>(dialogo, "lstHorarios");
                    // The dialog's list is sorted by time: 07:15, 12:00, 21:00.
                    Assert.Equal(3, lista.Items.Count);
                    // Index 1 removes 12:00, so vendas ends with 07:15 and 21:00.
                    lista.SelectedIndex = 1;
                    Controle<Button>(dialogo, "btnExcluir").PerformClick();
                    Controle<Button>(dialogo, "btnFechar").PerformClick();
                }
                catch (Exception ex) {
                    erro = ex;
                    dialogo.Close();
                }
            };
            timer.Start();
            Controle<Button>("btnAgendar").PerformClick();

            Assert.Null(erro);
            XElement[] modulos = Modulos();
            Assert.Equal(new[] { "08:00", "18:30" }, Horas(modulos[0]));
            // Module 1 has no times in the sample and must stay empty.
            Assert.Empty(Horas(modulos[1]));
            Assert.Equal(new[] { "07:15", "21:00" }, Horas(modulos[2]));
        }
    }
}
