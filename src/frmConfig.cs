/*
 * Edits a Config.xml file through a WinForms form: the two general settings are saved on each
 * change, and module rows are listed in a grid, edited in text boxes and saved back to the file.
 * On load the XML goes into the untyped dsOriginal, and its Config rows are copied into the typed
 * dsConfig shown by dtgConfig. Inserts, edits and deletes then change both tables at the same row
 * index and rewrite the whole file. rowIndex tells the save button whether to insert (-1) or
 * overwrite a row, and the scheduling dialog gets dsOriginal and hands it back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PBCallConfig {
    public class frmConfig : Form {
        /// <summary>
        /// Holds the full file contents: Configuracoes, Config, Agendamento and their inferred
        /// relation keys; every write to Config.xml serializes this set.
        /// </summary>
        private DataSet dsOriginal;
        // estrutura do Config.xml: as tabelas e relações existem mesmo sem módulos ou horários no arquivo
        private const string estruturaConfig = "<PBCall><Configuracoes><TimerInterval/><LogPath/><Config><User/><Pass/><Func/><ProcessPath/><CustomArgs/><ProcessUser/><ProcessPass/><ProcessDomain/><Agendamento><Hora/></Agendamento></Config></Configuracoes></PBCall>";
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label2;
        private Label label1;
        private NumericUpDown numTimerTick;
        private ToolTip toolTip1;
        private Label label12;
        private TextBox txtLogPath;
        private DataGridView dtgConfig;
        private Button btnFechar;
        private GroupBox groupConfig;
        private Button btnInserir;
        private TextBox txtProcessDomain;
        private TextBox txtProcessPass;
        private TextBox txtProcessUser;
        private TextBox txtCustomArgs;
        private TextBox txtProcessPath;
        private TextBox txtFunc;
        private TextBox txtPass;
        private TextBox txtUser;
        private Label label13;
        private Label label11;
        private Label label10;
        private Label label7;
        private Label label9;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label label4;
        private Label label3;
        private BindingSource dsConfigBindingSource;
        private dsConfig dsConfig;
        /// <summary>
        /// Position of the row being edited in the grid's DataTable, or -1 when saving should
        /// insert a new row.
        /// </summary>
        private int rowIndex = -1;
        public int Config_Id = -1;
        private Button btnLimpar;
        private Button btnAgendar;
        private IContainer components = null;

        public frmConfig() {
            InitializeComponent();
        }

        /// <summary>
        /// Setting numTimerTick and txtLogPath here can fire their change handlers, which write
        /// Config.xml straight back.
        /// </summary>
        private void frmConfig_Load(object sender, EventArgs e) {
            dsOriginal = new DataSet();
            dsOriginal.InferXmlSchema(new StringReader(estruturaConfig), null);
            if (File.Exists("Config.xml"))
                dsOriginal.ReadXml("Config.xml", XmlReadMode.InferSchema);

            if (dsOriginal.Tables.Contains("Configuracoes") && dsOriginal.Tables["Configuracoes"].Rows.Count > 0) {
                numTimerTick.Value = Convert.ToDecimal((string)dsOriginal.Tables["Configuracoes"].Rows[0]["TimerInterval"]);
                txtLogPath.Text = (string)dsOriginal.Tables["Configuracoes"].Rows[0]["LogPath"];
                fillGrid(dsOriginal.Tables["Config"]);
                // These are the relation keys inferred from the nested XML, so they are hidden
                // from the user.
                dtgConfig.Columns["Config_Id"].Visible = false;
                dtgConfig.Columns["Configuracoes_Id"].Visible = false;
            }
            else {
                MessageBox.Show("Nenhuma configuração encontrada."
                              , "ATENÇÃO!"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Hand);
                // Disabling both groups keeps the user away from handlers that index
                // Configuracoes.Rows[0], which does not exist here.
                groupBox1.Enabled = groupConfig.Enabled = false;
            }
        }

        /// <summary>
        /// Copies only columns that the typed Config table also has, in the same row order, so grid
        /// indexes match dsOriginal indexes later. AcceptChanges marks the copies Unchanged. The
        /// grid is then bound straight to the DataTable instead of the BindingSource, which is why
        /// later handlers cast DataSource to DataTable.
        /// </summary>
        private void fillGrid(DataTable dtDados) {
            dsConfig dsConfig = (dsConfig)((BindingSource)dtgConfig.DataSource).DataSource;
            foreach (DataRow rowTemp in dtDados.Rows) {
                DataRow rowNew = dsConfig.Tables["Config"].NewRow();
                foreach (DataColumn columnTemp in dtDados.Columns) {
                    if (dsConfig.Tables["Config"].Columns.Contains(columnTemp.ColumnName))
                        rowNew[columnTemp.ColumnName] = rowTemp[columnTemp.ColumnName];
                }
                dsConfig.Tables["Config"].Rows.Add(rowNew);
            }
            dsConfig.AcceptChanges();
            dtgConfig.Columns.Clear();
            dtgConfig.AutoGenerateColumns = true;
            dtgConfig.DataSource = dsConfig.Tables["Config"];
        }

        private void btnFechar_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        private void dtgConfig_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            
            if (e.RowIndex != -1) {
                // Converts the grid row to its index in the bound table, which can differ from
                // e.RowIndex if the grid is sorted.
                rowIndex = ((DataTable)dtgConfig.DataSource).Rows.IndexOf(((DataRowView)dtgConfig.Rows[e.RowIndex].DataBoundItem).Row);
                foreach (DataGridViewColumn coluna in dtgConfig.Columns) {
                    // Each string column needs a text box in groupConfig named "txt" plus the
                    // column name.
                    if (coluna.ValueType.Name == "String")
                        ((TextBox)this.Controls["groupConfig"].Controls["txt" + coluna.Name]).Text = (string)dtgConfig.Rows[e.RowIndex].Cells[coluna.Name].Value;
                }
                Config_Id = (int)dtgConfig.Rows[e.RowIndex].Cells["Config_Id"].Value;
                btnInserir.Text = "Salvar";
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e) {
           
            foreach (Control controle in this.Controls["groupConfig"].Controls) {
                if (controle.GetType().Name == "TextBox")
                    ((TextBox)controle).Text = "";
            }
            rowIndex = -1;
        }

        /// <summary>
        /// Text box names without "txt" must match Config column names. An insert adds the row to
        /// both the grid table and dsOriginal. An edit copies every grid column into the dsOriginal
        /// row at the same index.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e) {
            DataTable dtModulos = (DataTable)dtgConfig.DataSource;
            DataRow dr;
            if (rowIndex > -1) {
                dr = dtModulos.Rows[rowIndex];
                dr.BeginEdit();
            }
            else
                dr = dtModulos.NewRow();
            foreach (Control controle in this.Controls["groupConfig"].Controls) {
                if (controle.GetType().Name == "TextBox") {
                    dr[controle.Name.Replace("txt", "")] = controle.Text;
                }
            }
            // Links the row to the single Configuracoes parent, whose inferred key is 0.
            dr["Configuracoes_Id"] = 0;
            if (rowIndex == -1) {
                // The next id comes from dsOriginal: ids 0, 1, 4 give Max 4, so the new row gets
                // 5; an empty table gives DBNull, so it gets 0.
                dr["Config_Id"] = dsOriginal.Tables["Config"].Compute("Max(Config_Id)", "");
                if (dr["Config_Id"] == DBNull.Value) dr["Config_Id"] = 0;
                else
                    dr["Config_Id"] = (int)dr["Config_Id"] + 1;
            }

            Config_Id = (int)dr["Config_Id"];

            if (rowIndex == -1) {
                dtModulos.Rows.Add(dr);
                dsOriginal.Tables["Config"].ImportRow(dr);
            }
            else {
                foreach (DataColumn coluna in dtModulos.Columns)
                    dsOriginal.Tables["Config"].Rows[rowIndex][coluna.ColumnName] = dr[coluna.ColumnName];
                dr.AcceptChanges();
            }

            dsOriginal.Tables["Config"].AcceptChanges();

            dsOriginal.WriteXml("Config.xml");

            dtgConfig.DataSource = dtModulos;

            dtgConfig.Refresh();

            // Clears the fields and resets rowIndex to -1, so the next save inserts again.
            btnLimpar_Click(null, null);

            btnInserir.Text = "Inserir";
        }

        private void dtgConfig_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {

            DataGridViewRow row = dtgConfig.Rows[e.Row.Index];
            // Runs only for the selected row, which is the only deletable one since MultiSelect is
            // off.
            if (dtgConfig.SelectedRows.Contains(row)) {
                int indice = ((DataTable)dtgConfig.DataSource).Rows.IndexOf(((DataRowView)row.DataBoundItem).Row);

                // Relies on rows in dsOriginal and the grid table sharing positions, as set up by
                // fillGrid.
                dsOriginal.Tables["Config"].Rows.RemoveAt(indice);
                dsOriginal.AcceptChanges();

                dsOriginal.WriteXml("Config.xml");
                ((DataTable)dtgConfig.DataSource).Rows.RemoveAt(indice);

                Config_Id = -1;

                // The row was already removed from the bound table, so the grid's own delete is
                // cancelled.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Assumes Configuracoes has a row, which the disabled controls keep true when none was
        /// loaded.
        /// </summary>
        private void numTimerTick_ValueChanged(object sender, EventArgs e) {
            dsOriginal.Tables["Configuracoes"].Rows[0]["TimerInterval"] = numTimerTick.Value;
            dsOriginal.AcceptChanges();
            dsOriginal.WriteXml("Config.xml");
        }

        private void txtLogPath_TextChanged(object sender, EventArgs e) {
            dsOriginal.Tables["Configuracoes"].Rows[0]["LogPath"] = txtLogPath.Text;
            dsOriginal.AcceptChanges();
            dsOriginal.WriteXml("Config.xml");
        }

        private void dtgConfig_SelectionChanged(object sender, EventArgs e) {
            if (dtgConfig.SelectedRows.Count > 0) {
                // Config_Id follows the selected row, and scheduling becomes available once any
                // row is selected.
                Config_Id = (int)dtgConfig.SelectedRows[0].Cells["Config_Id"].Value;
                btnAgendar.Enabled = true;
            }
        }

        /// <summary>
        /// Passes the edit rowIndex, not the selection. ShowDialog blocks until the dialog closes;
        /// then its data set replaces dsOriginal and is saved.
        /// </summary>
        private void btnAgendar_Click(object sender, EventArgs e) {
            frmAgendar frmAg = new frmAgendar();
            frmAg.dsDados = dsOriginal;
            frmAg.rowIndex = rowIndex;
            frmAg.ShowDialog(this);
            dsOriginal = frmAg.dsDados;
            frmAg.Dispose();
            dsOriginal.WriteXml("Config.xml");

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// numTimerTick.Value is set before ValueChanged is attached, so this initial value of 5
        /// writes nothing.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.label12 = new Label();
            this.txtLogPath = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.numTimerTick = new NumericUpDown();
            this.groupBox2 = new GroupBox();
            this.dtgConfig = new DataGridView();
            this.dsConfigBindingSource = new BindingSource(this.components);
            this.dsConfig = new dsConfig();
            this.toolTip1 = new ToolTip(this.components);
            this.txtProcessDomain = new TextBox();
            this.txtProcessPass = new TextBox();
            this.txtProcessUser = new TextBox();
            this.txtCustomArgs = new TextBox();
            this.txtProcessPath = new TextBox();
            this.txtFunc = new TextBox();
            this.txtPass = new TextBox();
            this.txtUser = new TextBox();
            this.btnInserir = new Button();
            this.groupConfig = new GroupBox();
            this.btnLimpar = new Button();
            this.label13 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label7 = new Label();
            this.label9 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.btnAgendar = new Button();
            this.btnFechar = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.numTimerTick)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dtgConfig)).BeginInit();
            ((ISupportInitialize)(this.dsConfigBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dsConfig)).BeginInit();
            this.groupConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtLogPath);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numTimerTick);
            this.groupBox1.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(16, 13);
            this.groupBox1.Margin = new Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4, 3, 4, 3);
            this.groupBox1.Size = new Size(896, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parâmetros Gerais:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(294, 25);
            this.label12.Name = "label12";
            this.label12.Size = new Size(188, 14);
            this.label12.TabIndex = 23;
            this.label12.Text = "Caminho do arquivo de LOG:";
            // 
            // txtLogPath
            // 
            this.txtLogPath.Location = new Point(488, 22);
            this.txtLogPath.Name = "txtLogPath";
            this.txtLogPath.Size = new Size(388, 22);
            this.txtLogPath.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtLogPath, "Caminho completo, incluindo o nome do arquivo de log");
            this.txtLogPath.TextChanged += new EventHandler(this.txtLogPath_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(236, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(14, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "s";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(22, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(160, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Intervalo de Verificação:";
            // 
            // numTimerTick
            // 
            this.numTimerTick.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numTimerTick.Location = new Point(184, 21);
            this.numTimerTick.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numTimerTick.Name = "numTimerTick";
            this.numTimerTick.Size = new Size(48, 22);
            this.numTimerTick.TabIndex = 0;
            this.toolTip1.SetToolTip(this.numTimerTick, "Tempo do ciclo de verificação dos processos (em segundos)\r\n\r\n");
            this.numTimerTick.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numTimerTick.ValueChanged += new EventHandler(this.numTimerTick_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtgConfig);
            this.groupBox2.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(16, 307);
            this.groupBox2.Margin = new Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4, 3, 4, 3);
            this.groupBox2.Size = new Size(896, 255);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Módulos Configurados:";
            // 
            // dtgConfig
            // 
            this.dtgConfig.AllowUserToAddRows = false;
            this.dtgConfig.AutoGenerateColumns = false;
            this.dtgConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgConfig.DataSource = this.dsConfigBindingSource;
            this.dtgConfig.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dtgConfig.Location = new Point(17, 33);
            this.dtgConfig.MultiSelect = false;
            this.dtgConfig.Name = "dtgConfig";
            this.dtgConfig.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgConfig.ShowEditingIcon = false;
            this.dtgConfig.Size = new Size(859, 202);
            this.dtgConfig.TabIndex = 0;
            this.dtgConfig.CellDoubleClick += new DataGridViewCellEventHandler(this.dtgConfig_CellDoubleClick);
            this.dtgConfig.SelectionChanged += new EventHandler(this.dtgConfig_SelectionChanged);
            this.dtgConfig.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dtgConfig_UserDeletingRow);
            // 
            // dsConfigBindingSource
            // 
            this.dsConfigBindingSource.DataSource = this.dsConfig;
            this.dsConfigBindingSource.Position = 0;
            // 
            // dsConfig
            // 
            this.dsConfig.DataSetName = "dsConfig";
            this.dsConfig.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // txtProcessDomain
            // 
            this.txtProcessDomain.Location = new Point(676, 147);
            this.txtProcessDomain.Name = "txtProcessDomain";
            this.txtProcessDomain.Size = new Size(199, 22);
            this.txtProcessDomain.TabIndex = 38;
            this.toolTip1.SetToolTip(this.txtProcessDomain, "Domínio do usuário que irá logar para executar a aplicação");
            // 
            // txtProcessPass
            // 
            this.txtProcessPass.Location = new Point(351, 147);
            this.txtProcessPass.Name = "txtProcessPass";
            this.txtProcessPass.PasswordChar = '*';
            this.txtProcessPass.Size = new Size(200, 22);
            this.txtProcessPass.TabIndex = 36;
            this.toolTip1.SetToolTip(this.txtProcessPass, "Senha do usuário do domínio");
            // 
            // txtProcessUser
            // 
            this.txtProcessUser.Location = new Point(107, 147);
            this.txtProcessUser.Name = "txtProcessUser";
            this.txtProcessUser.Size = new Size(170, 22);
            this.txtProcessUser.TabIndex = 35;
            this.toolTip1.SetToolTip(this.txtProcessUser, "Usuário do domínio. Quando fornecido, será utilizado para executar a aplicação.");
            // 
            // txtCustomArgs
            // 
            this.txtCustomArgs.Location = new Point(676, 91);
            this.txtCustomArgs.Name = "txtCustomArgs";
            this.txtCustomArgs.Size = new Size(199, 22);
            this.txtCustomArgs.TabIndex = 33;
            this.toolTip1.SetToolTip(this.txtCustomArgs, "Argumentos que serão passados na chamada do executável");
            // 
            // txtProcessPath
            // 
            this.txtProcessPath.Location = new Point(107, 92);
            this.txtProcessPath.Name = "txtProcessPath";
            this.txtProcessPath.Size = new Size(444, 22);
            this.txtProcessPath.TabIndex = 31;
            this.toolTip1.SetToolTip(this.txtProcessPath, "Caminho completo, incluindo nome do arquivo que será executado");
            // 
            // txtFunc
            // 
            this.txtFunc.Location = new Point(676, 51);
            this.txtFunc.Name = "txtFunc";
            this.txtFunc.Size = new Size(199, 22);
            this.txtFunc.TabIndex = 28;
            this.toolTip1.SetToolTip(this.txtFunc, "Nome da opção do Menu que será executada automaticamente ao abrir o módulo");
            // 
            // txtPass
            // 
            this.txtPass.Location = new Point(351, 51);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new Size(200, 22);
            this.txtPass.TabIndex = 26;
            this.toolTip1.SetToolTip(this.txtPass, "Senha do usuário do módulo que será executado.");
            // 
            // txtUser
            // 
            this.txtUser.Location = new Point(107, 51);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(170, 22);
            this.txtUser.TabIndex = 25;
            this.toolTip1.SetToolTip(this.txtUser, "Usuário do módulo que será executado");
            // 
            // btnInserir
            // 
            this.btnInserir.Image = PBCallConfig.Properties.Resources.add1;
            this.btnInserir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInserir.Location = new Point(789, 182);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new Size(87, 29);
            this.btnInserir.TabIndex = 43;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnInserir, "Insere ou altera configuração");
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new EventHandler(this.btnInserir_Click);
            // 
            // groupConfig
            // 
            this.groupConfig.Controls.Add(this.btnLimpar);
            this.groupConfig.Controls.Add(this.btnInserir);
            this.groupConfig.Controls.Add(this.txtProcessDomain);
            this.groupConfig.Controls.Add(this.txtProcessPass);
            this.groupConfig.Controls.Add(this.txtProcessUser);
            this.groupConfig.Controls.Add(this.txtCustomArgs);
            this.groupConfig.Controls.Add(this.txtProcessPath);
            this.groupConfig.Controls.Add(this.txtFunc);
            this.groupConfig.Controls.Add(this.txtPass);
            this.groupConfig.Controls.Add(this.txtUser);
            this.groupConfig.Controls.Add(this.label13);
            this.groupConfig.Controls.Add(this.label11);
            this.groupConfig.Controls.Add(this.label10);
            this.groupConfig.Controls.Add(this.label7);
            this.groupConfig.Controls.Add(this.label9);
            this.groupConfig.Controls.Add(this.label5);
            this.groupConfig.Controls.Add(this.label6);
            this.groupConfig.Controls.Add(this.label8);
            this.groupConfig.Controls.Add(this.label4);
            this.groupConfig.Controls.Add(this.label3);
            this.groupConfig.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupConfig.Location = new Point(16, 80);
            this.groupConfig.Name = "groupConfig";
            this.groupConfig.Size = new Size(897, 221);
            this.groupConfig.TabIndex = 3;
            this.groupConfig.TabStop = false;
            this.groupConfig.Text = "Módulos:";
            // 
            // btnLimpar
            // 
            this.btnLimpar.Image = PBCallConfig.Properties.Resources.trash;
            this.btnLimpar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpar.Location = new Point(677, 182);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new Size(86, 29);
            this.btnLimpar.TabIndex = 44;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.TextAlign = ContentAlignment.MiddleRight;
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(567, 95);
            this.label13.Name = "label13";
            this.label13.Size = new Size(88, 14);
            this.label13.TabIndex = 42;
            this.label13.Text = "Argumentos:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(21, 28);
            this.label11.Name = "label11";
            this.label11.Size = new Size(59, 14);
            this.label11.TabIndex = 41;
            this.label11.Text = "Módulo:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(21, 124);
            this.label10.Name = "label10";
            this.label10.Size = new Size(72, 14);
            this.label10.TabIndex = 40;
            this.label10.Text = "Processo:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(41, 94);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 14);
            this.label7.TabIndex = 34;
            this.label7.Text = "Caminho:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(291, 150);
            this.label9.Name = "label9";
            this.label9.Size = new Size(52, 14);
            this.label9.TabIndex = 39;
            this.label9.Text = "Senha:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(567, 150);
            this.label5.Name = "label5";
            this.label5.Size = new Size(62, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "Domínio:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(293, 54);
            this.label6.Name = "label6";
            this.label6.Size = new Size(52, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "Senha:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(41, 150);
            this.label8.Name = "label8";
            this.label8.Size = new Size(60, 14);
            this.label8.TabIndex = 37;
            this.label8.Text = "Usuário:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(567, 54);
            this.label4.Name = "label4";
            this.label4.Size = new Size(106, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "Funcionalidade:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(41, 54);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 14);
            this.label3.TabIndex = 27;
            this.label3.Text = "Usuário:";
            // 
            // btnAgendar
            // 
            this.btnAgendar.Enabled = false;
            this.btnAgendar.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAgendar.Image = PBCallConfig.Properties.Resources.clock;
            this.btnAgendar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAgendar.Location = new Point(16, 573);
            this.btnAgendar.Name = "btnAgendar";
            this.btnAgendar.Size = new Size(96, 33);
            this.btnAgendar.TabIndex = 4;
            this.btnAgendar.Text = "Agendar";
            this.btnAgendar.TextAlign = ContentAlignment.MiddleRight;
            this.btnAgendar.UseVisualStyleBackColor = true;
            this.btnAgendar.Click += new EventHandler(this.btnAgendar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Image = PBCallConfig.Properties.Resources.close;
            this.btnFechar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFechar.Location = new Point(829, 573);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(83, 33);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.TextAlign = ContentAlignment.MiddleRight;
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(925, 610);
            this.Controls.Add(this.btnAgendar);
            this.Controls.Add(this.groupConfig);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configuração do PBCall";
            this.Load += new EventHandler(this.frmConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.numTimerTick)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dtgConfig)).EndInit();
            ((ISupportInitialize)(this.dsConfigBindingSource)).EndInit();
            ((ISupportInitialize)(this.dsConfig)).EndInit();
            this.groupConfig.ResumeLayout(false);
            this.groupConfig.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
