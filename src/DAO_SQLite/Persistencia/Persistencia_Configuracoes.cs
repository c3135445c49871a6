using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static DAO_SQLite.Conexao.Conexao_SQLite;

namespace DAO_SQLite.Persistencia
{
    /// <summary>The settings row (table Configuracao, Id 1).</summary>
    public class Persistencia_Configuracoes
    {
        /// <summary>Loads the settings row into the Sessao fields of the same names.</summary>
        public void Obter_Configuracao_Global()
        {
            foreach (var coluna in Obter_Configuracao())
            {
                var campo = typeof(Sessao).GetField(coluna.Key);
                if (campo == null) continue;
                object valor = coluna.Value;
                if (campo.FieldType == typeof(bool)) valor = Convert.ToInt32(valor) != 0;
                campo.SetValue(null, Convert.ChangeType(valor, campo.FieldType));
            }
        }

        /// <summary>Every setting by column name.</summary>
        public Dictionary<string, object> Obter_Configuracao()
        {
            DataRow linha = Consultar("SELECT * FROM Configuracao WHERE Id = 1").Rows[0];
            return linha.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "Id")
                .ToDictionary(c => c.ColumnName, c => linha[c] == DBNull.Value ? "" : linha[c]);
        }

        /// <summary>Writes the given settings, by column name.</summary>
        public void Gravar_Configuracao(Dictionary<string, object> valores)
        {
            var nomes = valores.Keys.ToList();
            Executar("UPDATE Configuracao SET " + string.Join(", ", nomes.Select((n, i) => "\"" + n + "\" = @p" + i)) + " WHERE Id = 1",
                nomes.Select(n => valores[n]).ToArray());
        }
    }
}
