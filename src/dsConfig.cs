/*
 * Builds an untyped DataSet holding one empty table, Config, with eight text columns followed by
 * two integer id columns.
 */
using System.Data;

namespace PBCallConfig {
    public class dsConfig : DataSet {
        public dsConfig() {
            DataTable tabela = new DataTable("Config");
            // The order of this array sets the column order for anything that lists the table's
            // columns.
            foreach (string coluna in new string[] { "User", "Pass", "Func", "ProcessPath", "CustomArgs", "ProcessUser", "ProcessPass", "ProcessDomain" })
                tabela.Columns.Add(coluna, typeof(string));
            tabela.Columns.Add("Config_Id", typeof(int));
            tabela.Columns.Add("Configuracoes_Id", typeof(int));
            this.Tables.Add(tabela);
        }
    }
}
