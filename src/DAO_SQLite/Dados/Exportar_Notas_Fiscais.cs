/*
 * Writes the given notes to a fixed-name text file, each note line followed by its item lines.
 * Each call replaces any earlier export.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using DAO_SQLite.Nota_XML;

namespace DAO_SQLite.Dados
{
    /// <summary>Text export of notes into Exportar_Notas.txt in Sessao.Local_Exportação_Texo.</summary>
    public class Exportar_Notas_Fiscais
    {
        /// <summary>
        /// One line per note (NF|series|number|date|recipient document|recipient|key|total) and one
        /// per item (ITEM|number|code|description|NCM|CFOP|quantity|unit price|amount), fields
        /// separated by '|'.
        /// </summary>
        public void Exportar_Texto(List<XML_NotaTO> notas)
        {
            var texto = new StringBuilder();
            foreach (var nota in notas)
            {
                // An empty CNPJ falls back to the CPF, so persons registered with either one fill
                // the same field.
                string documento = nota.destinatario.CNPJ != "" ? nota.destinatario.CNPJ : nota.destinatario.CPF;
                texto.AppendLine(string.Join("|", "NF", nota.serie, nota.nNF, nota.dhEmi, documento, nota.destinatario.xNome, nota.Chave, nota.vNF.ToString("0.00")));
                foreach (var item in nota.lstProduto)
                    texto.AppendLine(string.Join("|", "ITEM", item.nItem, item.cProd, item.xProd, item.NCM, item.CFOP, item.qCom.ToString("0.0000"), item.vUnCom.ToString("0.00"), item.vProd.ToString("0.00")));
            }
            // Until the settings are loaded the folder is "", and Path.Combine then gives the bare
            // file name in the current directory.
            File.WriteAllText(Path.Combine(Sessao.Local_Exportação_Texo, "Exportar_Notas.txt"), texto.ToString(), Encoding.UTF8);
        }
    }
}
