/*
 * Discount entry for the sales section, with its banner given as bytes or as a link.
 */
using System;

namespace DataModel.Sales
{
    public class DiscountResponse
    {
        public string Id { get; set; }

        public string Title { get; set; }

        [Obsolete("Please, use `BannerUrl`")]
        public byte[] SmallBanner { get; set; }

        public string BannerUrl { get; set; }

        public string Type { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// Cities is one string, not a list.
        /// </summary>
        public string Cities { get; set; }
    }
}
