namespace DAO_SQLite.Dados.Objetos
{
    /// <summary>A correction letter of a note (table Carta_Correcao).</summary>
    public class Carta_Correcao_TO
    {
        public int nSeqEvento;
        public string xCorrecao = "";
        public string CCe_Emitida = "N";
        public string ID_CCe = "";
        public string Retorno_CCe_nProt = "";
        public string Retorno_CCe_cStat = "";
        public string Retorno_CCe_xMotivo = "";
    }

    /// <summary>A code and its description (tables Codigo_CEST and Codigo_ANP).</summary>
    public class Codigo_TO
    {
        public string Codigo = "";
        public string Descricao = "";
    }
}
