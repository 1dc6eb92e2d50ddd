/*
 * A settable holder for the contract number, UFN and UFN date.
 */
using System;

namespace ValbeRia
{
    public class SimpleDataInterface : ISimpleDataInterface
    {
        public string ContractNo { get; set; }
        public string UFN { get; set; }
        public DateTime UfnDate { get; set; }
    }
}
