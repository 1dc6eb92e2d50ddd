/*
 * Holds the criteria for a people search: each bool named by-something pairs with the value
 * property after it, while Archived and CurrentPerson stand alone.
 */
using System;
using System.Collections.Generic;

namespace TorviRen
{
    public class PeopleViewQuery
    {
        public bool Archived { get; set; }
        public bool bySurname { get; set; }
        public string Surname { get; set; }
        public bool byFirstName { get; set; }
        public string FirstName { get; set; }
        public bool byPersonCode { get; set; }
        public string PersonCode { get; set; }
        public bool byDateOfBirth { get; set; }
        /// <summary>
        /// DateOfBirth is a non-nullable DateTime, so when never set it reads DateTime.MinValue.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        public bool byNationalInsuranceNumber { get; set; }
        public string NationalInsuranceNumber { get; set; }
        public bool byPassportNumber { get; set; }
        public string PassportNumber { get; set; }
        public bool byClient { get; set; }
        public List<Guid> ClientIds { get; set; }
        public Guid CurrentPerson { get; set; }
    }
}
