/*
 * Builds a fresh chain of six report handlers on each call and returns its head. The logo, the
 * branch's corporate name and the active profile are read once from Preferencias.Instancia and
 * copied into every handler, so a chain reflects the preferences at the moment Criar runs. The
 * handlers are linked through Proximo in a fixed order: Gerenciador02, 03, 04, 05, 06 and finally
 * Gerenciador01_Padrao, whose Proximo is null.
 */
using ELLEVIO.Business;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador;

namespace ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica
{
    public static class FabricaDeGerenciadorDeRelatorio
    {
        public static IGerenciadorDeRelatorio Criar()
        {
            var logotipo = Preferencias.Instancia.ParametroGeralLogotipoImagem;
            var perfil = Preferencias.Instancia.ParametroIgrejaPerfilAtivo;
            var razaoFilial = Preferencias.Instancia.FilialRazaoSocial;

            // Kept as its concrete type, which is why its Proximo is set through an interface cast
            // below.
            var gerenciador1 = new Gerenciador02_LanraRa
            {
                Logotipo = logotipo,
                Organizacao = razaoFilial,
                PerfilAtivo = perfil
            };

            IGerenciadorDeRelatorio gerenciador2 = new Gerenciador03_WelleVel
            {
                Logotipo = logotipo,
                Organizacao = razaoFilial,
                PerfilAtivo = perfil
            };

            IGerenciadorDeRelatorio gerenciador3 = new Gerenciador04_LanmeRix
            {
                Logotipo = logotipo,
                Organizacao = razaoFilial,
                PerfilAtivo = perfil
            };

            IGerenciadorDeRelatorio gerenciador4 = new Gerenciador05_ValsaLio
            {
                Logotipo = logotipo,
                Organizacao = razaoFilial,
                PerfilAtivo = perfil
            };
            IGerenciadorDeRelatorio gerenciador5 = new Gerenciador06_DrameBex()
            {
                Logotipo = logotipo,
                Organizacao = razaoFilial,
                PerfilAtivo = perfil
            };
            // Placed last, after the five named handlers, with no successor.
            IGerenciadorDeRelatorio gerenciador6 = new Gerenciador01_Padrao
            {
                Logotipo = logotipo,
                Organizacao = razaoFilial,
                PerfilAtivo = perfil
            };

            ((IGerenciadorDeRelatorio)gerenciador1).Proximo = gerenciador2;
            gerenciador2.Proximo = gerenciador3;
            gerenciador3.Proximo = gerenciador4;
            gerenciador4.Proximo = gerenciador5;
            gerenciador5.Proximo = gerenciador6;
            gerenciador6.Proximo = null;

            return gerenciador1;
        }
    }
}
