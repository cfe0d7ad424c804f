/*
 * Plain data classes with public get/set properties and no logic. MenuJson carries a merchant_id
 * string and a Menu, whose Entity holds two flat lists, main_categories and items, rather than
 * nesting items under categories. Merchant stands apart and holds contact, address and two
 * per-platform restaurant id strings. Any member missing from the input keeps its C# default: null
 * for strings, lists and nested objects, 0 for numbers, and false for bools.
 */
using System.Collections.Generic;

// The aggregator's menu and merchant payloads as frmagglink sends them; member names are the wire names.
namespace Main.Agg
{
    public class MenuJson
    {
        public string merchant_id { get; set; }
        public Menu menu { get; set; }
    }

    public class Menu
    {
        public Entity entity { get; set; }
    }

    public class Entity
    {
        /// <summary>
        /// Items are not nested here. Each Item names its category through the string category_id,
        /// which has the same type as MainCategory.id, so any grouping is left to the code that
        /// uses these types.
        /// </summary>
        public List<MainCategory> main_categories { get; set; }
        public List<Item> items { get; set; }
    }

    public class MainCategory
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int order { get; set; }
    }

    public class Item
    {
        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string category_id { get; set; }
        public bool is_veg { get; set; }
        /// <summary>
        /// enable and in_stock are ints, not bools like is_veg and recommended, so readers compare
        /// them as numbers, and a missing value reads as 0.
        /// </summary>
        public int enable { get; set; }
        public int in_stock { get; set; }
        public int packing_charges { get; set; }
        public GstDetails gst_details { get; set; }
        public int addon_free_limit { get; set; }
        public int addon_limit { get; set; }
        public List<object> item_slots { get; set; }
        public List<VariantGroup> variant_groups { get; set; }
        public List<AddonGroup> addon_groups { get; set; }
        public double price { get; set; }
        public List<PricingCombination> pricing_combinations { get; set; }
        public bool recommended { get; set; }
        public int order { get; set; }
        public CatalogAttributes catalog_attributes { get; set; }
    }

    public class GstDetails
    {
        public double cgst { get; set; }
        public double sgst { get; set; }
        /// <summary>
        /// igst is an int while cgst and sgst are doubles, so a fractional igst rate cannot be held
        /// here.
        /// </summary>
        public int igst { get; set; }
        public bool inclusive { get; set; }
        public string gst_liability { get; set; }
    }

    public class VariantGroup { }
    public class AddonGroup { }
    public class PricingCombination { }
    public class CatalogAttributes { }

    public class Merchant
    {
        public string restaurant_name { get; set; }
        public string restaurant_phone { get; set; }
        public string restaurant_email { get; set; }
        public string owners_contact_name { get; set; }
        public string owners_contact_phone { get; set; }
        public string owners_contact_email { get; set; }
        public string street_address { get; set; }
        public string city { get; set; }
        public string postal_code { get; set; }
        public string state { get; set; }
        public string Country { get; set; }
        public string zomato_ordering_restaurant_id { get; set; }
        public string swiggy_ordering_restaurant_id { get; set; }
    }
}
