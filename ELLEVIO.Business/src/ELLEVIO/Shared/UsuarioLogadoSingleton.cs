/*
 * Checks whether the logged-in user may use a warehouse, based on the static User that
 * SegurancaSingleton assigns at login and reload. The stock movement, activity, EPI consumption
 * and maintenance overloads each reduce to the single-warehouse check. They return false at the
 * first warehouse that is denied. User must already be set: a non-null warehouse with no user
 * fails on a null reference.
 */
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Producao;


namespace ELLEVIO.Shared
{
    public static class UsuarioLogadoSingleton
    {
        public static Model.User User { get; set; }


        /// <summary>
        /// A null warehouse is always denied. Otherwise the operation identifier derived from the
        /// warehouse is looked up in the user's permissions.
        /// </summary>
        public static bool TemPermissaoParaDeposito(Deposito deposito)
        {
            if (deposito is null) return false;

            // As on the ribbon, an administrator needs no grant (a new warehouse's operation has none yet).
            return User.IsAdministrator || User.HasPermission(deposito.ObterIdentificadorDeOperacaoDeSeguranca());
        }

        /// <summary>
        /// Conferir permissão sobre 1 depósito do movimento, caso seja transferência confere os 2 depósitos
        /// </summary>
        /// <param name="movimento"></param>
        /// <returns></returns>
        public static bool TemPermissaoParaDeposito(MovimentoEstoque movimento)
        {
            // Entries check the destination warehouse, adjustments the origin warehouse, and
            // transfers both.
            switch (movimento.Tipo)
            {
                case TipoMovimentacao.Entrada:
                    if (!TemPermissaoParaDeposito(movimento.DepositoDestino))
                        return false;
                    break;
                case TipoMovimentacao.TransferenciaInterna:
                    if (!TemPermissaoParaDeposito(movimento.DepositoOrigem) || !TemPermissaoParaDeposito(movimento.DepositoDestino))
                        return false;
                    break;
                case TipoMovimentacao.Ajuste:
                    if (!TemPermissaoParaDeposito(movimento.DepositoOrigem))
                        return false;
                    break;
            }

            // Movement types not listed in the switch need no warehouse permission and return
            // true.
            return true;
        }

        public static bool TemPermissaoParaDeposito(Atividade atividade)
        {
            // An activity with no inputs passes. If an activity has two inputs and the second
            // input's warehouse is denied, the result is false; an input with no warehouse is also
            // denied.
            foreach (var insumo in atividade.Insumos)
            {
                if (!TemPermissaoParaDeposito(insumo.Deposito))
                    return false;
            }
            return true;
        }

        public static bool TemPermissaoParaDeposito(ConsumoEpi consumo)
        {
            // The same rule applies to EPI consumption: every input's warehouse must be permitted,
            // and an empty input list returns true.
            foreach (var insumo in consumo.Insumos)
            {
                if (!TemPermissaoParaDeposito(insumo.Deposito))
                    return false;
            }
            return true;
        }

        public static bool TemPermissaoParaDeposito(Manutencao manutencao)
        {
            // The same rule applies to maintenance inputs: the first denied or missing warehouse
            // gives false.
            foreach (var insumo in manutencao.Insumos)
            {
                if (!TemPermissaoParaDeposito(insumo.Deposito))
                    return false;
            }
            return true;
        }



    }
}
