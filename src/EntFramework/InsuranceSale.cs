/*
 * One insurance sale row. Most columns are nullable, and Active is stored as a string, unlike
 * Agent.Active. The nullable AgentId foreign key backs the Agent navigation, so a sale can exist
 * with no agent.
 */
namespace DeskTabMobile.EntFramework
{
    using System;
    
    public partial class InsuranceSale
    {
        public Nullable<System.DateTime> Transaction_date { get; set; }
        public string Product { get; set; }
        public Nullable<double> Price { get; set; }
        public string Payment_Type { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public Nullable<System.DateTime> Account_Created { get; set; }
        public Nullable<System.DateTime> Last_Login { get; set; }
        public string Active { get; set; }
        public int ID { get; set; }
        public Nullable<int> AgentId { get; set; }
    
        public virtual Agent Agent { get; set; }
    }
}
