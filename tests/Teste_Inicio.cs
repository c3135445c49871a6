using System.Windows.Forms;
using DAO_SQLite;
using Xunit;

namespace Tests
{
    public class Teste_Inicio : Teste_Base
    {
        [Fact]
        public void A_tela_principal_abre_com_a_empresa_da_sessao()
        {
            var empresa = Empresa();
            var tela = Tela_Principal();
            Assert.Equal("Loja Teste", Controle<Label>(tela, "companyNameDisplayLabel").Text);
            Assert.Equal(empresa.Id_Empresa, Sessao.Id_Empresa_Logada);
            Assert.False(Robo.Pendente, string.Join("\n", Robo.Vistos));
        }
    }
}
