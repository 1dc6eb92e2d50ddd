using System;

namespace JalvaVo
{
   /// <summary>
   /// Holds filter criteria for a client actions view. Most criteria are a flag property followed
   /// by the value it pairs with. The class only stores them and does not check or apply them.
   /// </summary>
   public class ClientActionsViewQuery
    {
        /// <summary>
        /// Archived has no companion flag, unlike the criteria below it.
        /// </summary>
        public bool Archived { get; set; }

        public bool byUFN { get; set; }
        public string UFN { get; set; }

        public bool byContractNo { get; set; }
        public string ContractNo { get; set; }

        public bool byCreator { get; set; }
        public string Creator { get; set; }

        public bool byAgent { get; set; }
        public string Agent { get; set; }

        /// <summary>
        /// This date criterion is selected by a DateType rather than a bool.
        /// </summary>
        public DateType byActionDate { get; set; }
        public DateTime ActionDate { get; set; }

        public bool byCompleted { get; set; }
        public bool Completed { get; set; }

        public bool bySurname { get; set; }
        public string Surname { get; set; }

        public bool byFirstName { get; set; }
        public string FirstName { get; set; }

        /// <summary>
        /// byClient has no paired value property in this class.
        /// </summary>
        public bool byClient { get; set; }

        public bool byTitle { get; set; }
        public string Title { get; set; }

        public bool byLocation { get; set; }
        public string Location { get; set; }

        public bool byCategory { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// This flag pairs with ActionEndDate. ActionDate is the only other date property here.
        /// </summary>
        public bool byStartEndDate { get; set; }
        public DateTime ActionEndDate { get; set; }
    }
}
