/*
 * Lets the user list, add and remove HH:mm schedule times for one module, working directly on the
 * Agendamento table of the DataSet passed in through dsDados. The owner must be a frmConfig: its
 * Config_Id picks the rows. Load binds the list to a view filtered on that id and sorted by Hora,
 * so rows added to or removed from the table show up in the list at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PBCallConfig {
    public class frmAgendar : Form {
        public DataSet dsDados;
        public int rowIndex = -1;
        private DataView dvAgendamento;
        private Label label1;
        private DateTimePicker dtpHora;
        private Button btnInserir;
        private ListBox lstHorarios;
        private Button btnExcluir;
        private Button btnFechar;
        private IContainer components = null;

        public frmAgendar() {
            InitializeComponent();
        }

        private void frmAgendar_Load(object sender, EventArgs e) {
            // Hora is compared as text, and the zero-padded HH:mm form keeps that in time order,
            // e.g. 07:15 before 12:00.
            dvAgendamento = new DataView(dsDados.Tables["Agendamento"], "Config_Id = " + ((frmConfig)Owner).Config_Id, "Hora", DataViewRowState.CurrentRows);
            lstHorarios.DisplayMember = "Hora";
            lstHorarios.DataSource = dvAgendamento;
        }

        private void btnInserir_Click(object sender, EventArgs e) {
            DataRow dr = dsDados.Tables["Agendamento"].NewRow();
            dr["Hora"] = dtpHora.Value.ToString("HH:mm");
            dr["Config_Id"] = ((frmConfig)Owner).Config_Id;
            dsDados.Tables["Agendamento"].Rows.Add(dr);
            // AcceptChanges commits every pending change in the whole DataSet, not only the new
            // row.
            dsDados.AcceptChanges();
        }

        private void btnExcluir_Click(object sender, EventArgs e) {
            if (lstHorarios.SelectedItem != null)
                dsDados.Tables["Agendamento"].Rows.Remove(((DataRowView)lstHorarios.SelectedItem).Row);
        }

        private void btnFechar_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.dtpHora = new DateTimePicker();
            this.btnInserir = new Button();
            this.lstHorarios = new ListBox();
            this.btnExcluir = new Button();
            this.btnFechar = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Horário:";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "HH:mm";
            this.dtpHora.Format = DateTimePickerFormat.Custom;
            this.dtpHora.Location = new Point(82, 15);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new Size(80, 22);
            this.dtpHora.TabIndex = 1;
            // 
            // btnInserir
            // 
            this.btnInserir.Image = PBCallConfig.Properties.Resources.add1;
            this.btnInserir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInserir.Location = new Point(177, 11);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new Size(87, 29);
            this.btnInserir.TabIndex = 2;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.TextAlign = ContentAlignment.MiddleRight;
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new EventHandler(this.btnInserir_Click);
            // 
            // lstHorarios
            // 
            this.lstHorarios.ItemHeight = 14;
            this.lstHorarios.Location = new Point(19, 52);
            this.lstHorarios.Name = "lstHorarios";
            this.lstHorarios.Size = new Size(143, 144);
            this.lstHorarios.TabIndex = 3;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Image = PBCallConfig.Properties.Resources.trash;
            this.btnExcluir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExcluir.Location = new Point(177, 52);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new Size(87, 29);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.TextAlign = ContentAlignment.MiddleRight;
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Image = PBCallConfig.Properties.Resources.close;
            this.btnFechar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFechar.Location = new Point(177, 163);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(87, 33);
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.TextAlign = ContentAlignment.MiddleRight;
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // frmAgendar
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(282, 212);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpHora);
            this.Controls.Add(this.btnInserir);
            this.Controls.Add(this.lstHorarios);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnFechar);
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgendar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Agendamento";
            this.Load += new EventHandler(this.frmAgendar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
