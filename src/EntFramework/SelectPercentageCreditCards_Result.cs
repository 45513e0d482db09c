/*
 * One row from SelectPercentageCreditCards: a payment type and its nullable decimal Column1.
 */
namespace DeskTabMobile.EntFramework
{
    using System;
    
    public partial class SelectPercentageCreditCards_Result
    {
        public string Payment_Type { get; set; }
        public Nullable<decimal> Column1 { get; set; }
    }
}
