/*
 * One row from GetPercentageProducts: a product name and its nullable decimal Column1.
 */
namespace DeskTabMobile.EntFramework
{
    using System;
    
    public partial class GetPercentageProducts_Result
    {
        public string Product { get; set; }
        public Nullable<decimal> Column1 { get; set; }
    }
}
