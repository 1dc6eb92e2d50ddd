using System;

namespace ZalraTro
{
    /// <summary>
    /// One client found by ClientSelector's search thread, queued for the grid.
    /// </summary>
    public class ClientSelectorItem
    {
        public string ContractNo { get; set; }
        public string OfficeCode { get; set; }
        public string UFN { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public DateTime? DateOfBirth { get; set; }
    }
}
