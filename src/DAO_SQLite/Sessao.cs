/*
 * Holds program-wide state in static fields that screens and data classes read and write directly,
 * with no locking or change notice.
 */
using DAO_SQLite.Nota_XML;

namespace DAO_SQLite
{
    /// <summary>
    /// The program's session. The fields that share their name with a column of table
    /// Configuracao are loaded from it by Persistencia_Configuracoes.Obter_Configuracao_Global.
    /// </summary>
    public static class Sessao
    {
        /// <summary>
        /// Id of the company in use; the note search keeps only notes with this Id_Empresa.
        /// </summary>
        public static int Id_Empresa_Logada;
        public static string Empresa_Logada = "";
        public static bool Bloqueio_Gerar_Notas_Manuais;
        public static bool Bloqueio_Permitir_Alterar_Valor_Acima_200_reais;
        /// <summary>
        /// These settings are INTEGER 0 or 1 in the database and bool here.
        /// </summary>
        public static bool Controlar_Numero_Serie_NFe;
        public static int Numero_Serie_NFe;
        public static string Natureza_Operacao = "";
        public static string Versao_XML_Gerar = "";
        public static bool Informar_Data_Ref_Cupom;
        public static bool Limpar_Complemento;
        public static bool Perguntar_Onde_Salvar_Exportação_Texto;
        public static string Local_Exportação_Texo = "";
        public static bool Modo_Homologacao;
        public static bool Trace_Ativado;
        public static bool Servico_NFe_Operacao;
        public static int Notas_Emitidas_sem_consultar_servico;
        public static string String_Data_Hora = "";
        public static XML_NotaTO Ultima_Nota_Importada;
        public static bool Abri_Janela_Exploquer;
        public static bool Enviar_Notas_para_Email;
        public static bool Exibir_Mensagem_de_Envio;
    }
}
