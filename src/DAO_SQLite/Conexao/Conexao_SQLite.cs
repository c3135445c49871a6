/*
 * Keeps the program's data in one SQLite file and maps transfer objects onto its tables by
 * reflection. Verificar_Base_Dados builds the schema from the objects' fields through Criar and
 * Campos. Because it uses CREATE TABLE IF NOT EXISTS, a newly added stored field becomes a column
 * only in tables created after it was added. Every read and write opens its own connection through
 * Abrir, binds values as @p0, @p1, ... through Comando and Valor, and closes the connection before
 * returning. Inserir and Atualizar write an object's fields; Consultar returns untyped rows, which
 * Preencher and Listar turn back into objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DAO_SQLite.Dados.Objetos;
using DAO_SQLite.Nota_XML;
using Mono.Data.Sqlite;

namespace DAO_SQLite.Conexao
{
    /// <summary>
    /// The database BD_Matriz.db in the working folder. The tables of the transfer objects take a
    /// column for each simple field of the object; every value goes in as a parameter.
    /// </summary>
    public static class Conexao_SQLite
    {
        /// <summary>
        /// A relative name, so the file is looked up in the process's current directory rather than
        /// beside the program.
        /// </summary>
        public const string Arquivo_Base = "BD_Matriz.db";

        /// <summary>Creates the database and every table that is missing, and the settings row.</summary>
        public static void Verificar_Base_Dados()
        {
            // Each table's first column is its key text, and Criar leaves out the field with that
            // column's name. Nota_Saida_Item reuses the product fields with Id_Nota in front and
            // no primary key, so one note can hold many items and one code can appear in many
            // notes.
            Executar(Criar("Empresa", "Id_Empresa INTEGER PRIMARY KEY AUTOINCREMENT", typeof(XMLEmitenteTO)));
            Executar(Criar("Pessoa", "Id_Pessoa INTEGER PRIMARY KEY AUTOINCREMENT", typeof(XMLDestinatarioTO)));
            Executar(Criar("Item", "cProd TEXT PRIMARY KEY", typeof(XMLProdutoTO)));
            Executar(Criar("Nota_Saida", "Id_Nota INTEGER PRIMARY KEY AUTOINCREMENT", typeof(XML_NotaTO)));
            Executar(Criar("Nota_Saida_Item", "Id_Nota INTEGER", typeof(XMLProdutoTO)));
            Executar(Criar("Nota_Saida_Referencia", "Id_Nota INTEGER", typeof(XMLReferenciaTO)));
            Executar(Criar("Carta_Correcao", "Id_Nota INTEGER", typeof(Carta_Correcao_TO)));
            Executar("CREATE TABLE IF NOT EXISTS IBPT (codigo TEXT, ex TEXT, tipo TEXT, descricao TEXT, nacionalfederal NUMERIC, importadosfederal NUMERIC, estadual NUMERIC, municipal NUMERIC)");
            Executar("CREATE TABLE IF NOT EXISTS Municipio (cMun TEXT PRIMARY KEY, xMun TEXT, UF TEXT)");
            Executar("CREATE TABLE IF NOT EXISTS Codigo_CEST (Codigo TEXT PRIMARY KEY, Descricao TEXT)");
            Executar("CREATE TABLE IF NOT EXISTS Codigo_ANP (Codigo TEXT PRIMARY KEY, Descricao TEXT)");
            // Column defaults fill the single settings row. The two quoted names keep their
            // accented spelling, matching the Sessao fields of the same name.
            Executar("CREATE TABLE IF NOT EXISTS Configuracao (Id INTEGER PRIMARY KEY, Controlar_Numero_Serie_NFe INTEGER DEFAULT 1, Numero_Serie_NFe INTEGER DEFAULT 1, Natureza_Operacao TEXT DEFAULT 'VENDA DE MERCADORIA', Versao_XML_Gerar TEXT DEFAULT '4.00', Informar_Data_Ref_Cupom INTEGER DEFAULT 0, Limpar_Complemento INTEGER DEFAULT 0, \"Perguntar_Onde_Salvar_Exportação_Texto\" INTEGER DEFAULT 0, \"Local_Exportação_Texo\" TEXT DEFAULT '.', Modo_Homologacao INTEGER DEFAULT 1, Trace_Ativado INTEGER DEFAULT 0, Senha TEXT DEFAULT '', Servidor_SMTP TEXT DEFAULT '127.0.0.1', Porta_SMTP INTEGER DEFAULT 25, Usuario_SMTP TEXT DEFAULT '', Senha_SMTP TEXT DEFAULT '', Email_Remetente TEXT DEFAULT 'nfe@localhost', Local_Exportacao_XML TEXT DEFAULT '.')");
            // Id 1 is created once. On later runs the existing row is kept, so saved settings are
            // not reset to the defaults.
            Executar("INSERT OR IGNORE INTO Configuracao (Id) VALUES (1)");
        }

        static string Criar(string tabela, string chave, Type tipo)
        {
            // Example: Criar("Item", "cProd TEXT PRIMARY KEY", typeof(XMLProdutoTO)) gives CREATE
            // TABLE IF NOT EXISTS Item (cProd TEXT PRIMARY KEY, ..., xProd TEXT, qCom NUMERIC,
            // ...). cProd is not repeated because it is the first word of the key text. string and
            // DateTime map to TEXT, byte[] to BLOB, and int and decimal to NUMERIC.
            return "CREATE TABLE IF NOT EXISTS " + tabela + " (" + chave + string.Concat(Campos(tipo).Where(c => chave.Split(' ')[0] != c.Name)
                .Select(c => ", " + c.Name + (c.FieldType == typeof(string) || c.FieldType == typeof(DateTime) ? " TEXT" : c.FieldType == typeof(byte[]) ? " BLOB" : " NUMERIC"))) + ")";
        }

        /// <summary>The fields of a transfer object that are stored as columns.</summary>
        public static IEnumerable<FieldInfo> Campos(Type tipo)
        {
            // Only public fields of these five types count. bool fields such as ProdutoEditado,
            // lists and nested objects are not stored, and properties are ignored.
            return tipo.GetFields().Where(c => c.FieldType == typeof(string) || c.FieldType == typeof(int) || c.FieldType == typeof(decimal)
                || c.FieldType == typeof(DateTime) || c.FieldType == typeof(byte[]));
        }

        public static SqliteConnection Abrir()
        {
            var conexao = new SqliteConnection("Data Source=" + Arquivo_Base);
            conexao.Open();
            return conexao;
        }

        static SqliteCommand Comando(SqliteConnection conexao, string sql, object[] valores)
        {
            // Value i becomes parameter @pi, so the SQL must name its placeholders in the same
            // order as valores.
            var comando = new SqliteCommand(sql, conexao);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, Valor(valores[i]));
            return comando;
        }

        static object Valor(object v)
        {
            // DateTime is stored as text in the sortable yyyy-MM-ddTHH:mm:ss form, which Preencher
            // parses back with the invariant culture.
            if (v is DateTime) return ((DateTime)v).ToString("s", CultureInfo.InvariantCulture);
            // Invariant text keeps the point as the decimal separator whatever the machine's
            // culture, so 12.5m is stored as "12.5".
            if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1 : 0;
            // null becomes DBNull, so the column is written as NULL.
            return v ?? DBNull.Value;
        }

        /// <summary>Runs a command whose values are @p0, @p1, ...; returns the rows it changed.</summary>
        public static int Executar(string sql, params object[] valores)
        {
            using (var conexao = Abrir())
            using (var comando = Comando(conexao, sql, valores))
                return comando.ExecuteNonQuery();
        }

        public static DataTable Consultar(string sql, params object[] valores)
        {
            using (var conexao = Abrir())
            using (var comando = Comando(conexao, sql, valores))
            using (var leitor = comando.ExecuteReader())
            {
                // All columns are typed object, so values keep the type the reader returned
                // (integer, real, text or bytes). Preencher does the conversion to field types.
                var tabela = new DataTable();
                for (int i = 0; i < leitor.FieldCount; i++)
                    tabela.Columns.Add(leitor.GetName(i), typeof(object));
                while (leitor.Read())
                {
                    var valoresLinha = new object[leitor.FieldCount];
                    leitor.GetValues(valoresLinha);
                    tabela.Rows.Add(valoresLinha);
                }
                return tabela;
            }
        }

        /// <summary>
        /// Inserts (or replaces by primary key) the object's columns but the table's generated key,
        /// and the extra ones; returns the new row id.
        /// </summary>
        public static long Inserir(string tabela, object objeto, string chaveGerada, params KeyValuePair<string, object>[] extras)
        {
            // The generated key is left out so SQLite assigns it. Extras follow the fields, so
            // their parameters continue the numbering: two fields and one extra Id_Nota give @p0,
            // @p1 and @p2.
            var campos = Campos(objeto.GetType()).Where(c => c.Name != chaveGerada).ToList();
            var nomes = campos.Select(c => c.Name).Concat(extras.Select(e => e.Key)).ToList();
            var valores = campos.Select(c => c.GetValue(objeto)).Concat(extras.Select(e => e.Value)).ToArray();
            using (var conexao = Abrir())
            {
                // INSERT OR REPLACE deletes a row that clashes on the primary key and writes this
                // one in its place. With a key such as cProd, it both inserts new rows and
                // overwrites existing ones.
                using (var comando = Comando(conexao, "INSERT OR REPLACE INTO " + tabela + " (" + string.Join(", ", nomes.Select(n => "\"" + n + "\""))
                    + ") VALUES (" + string.Join(", ", nomes.Select((n, i) => "@p" + i)) + ")", valores))
                    comando.ExecuteNonQuery();
                // last_insert_rowid is kept per connection, so it must be read here on the same
                // connection before it closes.
                using (var comando = new SqliteCommand("SELECT last_insert_rowid()", conexao))
                    return Convert.ToInt64(comando.ExecuteScalar());
            }
        }

        /// <summary>Updates the object's columns in the row whose key column has the given value.</summary>
        public static void Atualizar(string tabela, object objeto, string chave, object valorChave)
        {
            var campos = Campos(objeto.GetType()).Where(c => c.Name != chave).ToList();
            var valores = campos.Select(c => c.GetValue(objeto)).Concat(new[] { valorChave }).ToArray();
            // The key value is always the last parameter: three fields give SET a = @p0, b = @p1,
            // c = @p2 WHERE key = @p3.
            Executar("UPDATE " + tabela + " SET " + string.Join(", ", campos.Select((c, i) => c.Name + " = @p" + i)) + " WHERE " + chave + " = @p" + campos.Count, valores);
        }

        /// <summary>Fills a new object from a row, field by column name.</summary>
        public static T Preencher<T>(DataRow linha) where T : new()
        {
            T objeto = new T();
            foreach (var campo in Campos(typeof(T)))
            {
                // Missing columns and NULL values leave the field at its initializer, for example
                // "" for strings and 0 for numbers.
                if (!linha.Table.Columns.Contains(campo.Name) || linha[campo.Name] == DBNull.Value) continue;
                object v = linha[campo.Name];
                if (campo.FieldType == typeof(byte[])) campo.SetValue(objeto, v as byte[]);
                else if (campo.FieldType == typeof(DateTime)) campo.SetValue(objeto, DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture));
                else campo.SetValue(objeto, Convert.ChangeType(v is string || campo.FieldType == typeof(string) ? v.ToString() : v, campo.FieldType, CultureInfo.InvariantCulture));
            }
            return objeto;
        }

        public static List<T> Listar<T>(string sql, params object[] valores) where T : new()
        {
            return Consultar(sql, valores).Rows.Cast<DataRow>().Select(Preencher<T>).ToList();
        }
    }
}
