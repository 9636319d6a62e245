/*
 * Pairs one EVE.Net contract with its item list and the issuer and acceptor names resolved for
 * display.
 */
namespace APIchecker
{
    public class ContractContainer
    {
        public EVE.Net.Character.Contracts.Contract Contract;
        public System.Collections.Generic.List<EVE.Net.Character.ContractItems.Item> Items;
        public string IssuerName;
        public string AcceptorName;

        public ContractContainer() : this(null, null)
        {
        }

        /// <summary>
        /// Names start empty rather than null. Contract and items are stored as passed, so the
        /// parameterless form leaves both null.
        /// </summary>
        public ContractContainer(EVE.Net.Character.Contracts.Contract contract, System.Collections.Generic.List<EVE.Net.Character.ContractItems.Item> items)
        {
            this.Contract = contract;
            this.Items = items;
            this.IssuerName = "";
            this.AcceptorName = "";
        }
    }
}
