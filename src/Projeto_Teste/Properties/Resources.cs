using System.IO;

namespace Projeto_Teste.Properties
{
    /// <summary>The tables the start-up checks import, shipped as CSV files embedded in the program.</summary>
    internal static class Resources
    {
        /// <summary>IBPT approximate tax rates by NCM, in IBPT's semicolon layout.</summary>
        internal static string Tabela_IBPT
        {
            get { return Ler("Projeto_Teste.Properties.Tabela_IBPT.csv"); }
        }

        /// <summary>Municipalities: IBGE code;name;UF.</summary>
        internal static string Tabela_Municipio
        {
            get { return Ler("Projeto_Teste.Properties.Tabela_Municipio.csv"); }
        }

        /// <summary>CFOP codes and their nature of operation: cfop;natureza.</summary>
        internal static string Tabela_CFOP
        {
            get { return Ler("Projeto_Teste.Properties.Tabela_CFOP.csv"); }
        }

        static string Ler(string nome)
        {
            using (var leitor = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream(nome)))
                return leitor.ReadToEnd();
        }
    }
}
