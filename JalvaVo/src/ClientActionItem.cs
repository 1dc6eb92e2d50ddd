/*
 * Holds one client action record as plain auto-properties with no validation or defaults, so
 * strings may be null and dates may be DateTime.MinValue until set.
 */
using System;

namespace JalvaVo
{
    public class ClientActionItem
    {
        public Guid Id
        {
            get;
            set;
        }
        public string Creator
        {
            get;
            set;
        }
        public string UFN
        {
            get; 
            set;
        }
        public string ContractNo
        {
            get;
            set;
        }
        public string Agent
        {
            get;
            set;
        }
        public DateTime ActionDate
        {
            get;
            set;
        }
        public string Objective
        {
            get;
            set;
        }
        public bool Completed
        {
            get;
            set;
        }
        public bool ClientActionsArchived
        {
            get;
            set;
        }
        public DateTime ClientActionsLastUpdate
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        /// <summary>
        /// No rule ties this to ActionDate, and AddImmediateAction stores the same time in both.
        /// </summary>
        public DateTime ActionEndDate
        {
            get;
            set;
        }
        public DateTime CreationDate
        {
            get;
            set;
        }
        public string ClientActionsLastEditor
        {
            get;
            set;
        }
        public string ClientActionsCreatedBy
        {
            get;
            set;
        }
        /// <summary>
        /// Location and Category are the values AddImmediateAction lets callers omit, and there
        /// they default to empty strings.
        /// </summary>
        public string Location
        {
            get;
            set;
        }
        public string Category
        {
            get;
            set;
        }
    }
}
