/*
 * Entity for an agent row, with a one-to-many link to that agent's insurance sales; the
 * constructor starts the collection empty, so sales can be added to a new agent without a null
 * check.
 */
namespace DeskTabMobile.EntFramework
{
    using System;
    using System.Collections.Generic;
    
    public partial class Agent
    {
        public Agent()
        {
            this.InsuranceSales = new HashSet<InsuranceSale>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public string Gender { get; set; }
        public Nullable<bool> Active { get; set; }
    
        public virtual ICollection<InsuranceSale> InsuranceSales { get; set; }
    }
}
