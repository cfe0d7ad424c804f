/*
 * Plain data classes that mirror the menu payload as a nested object graph. ZomatoMenu carries the
 * merchant id, the Menu, and top-level charges and restaurant config. Menu keeps two parallel
 * lists: categories, which form a tree, and catalogues, which are the items. Categories do not
 * embed items; they point at them by vendorEntityId through Entity records, so those ids must
 * match between the two lists.
 */
using System.Collections.Generic;

// The Zomato menu payload as frmagglink sends it; member names are the wire names.
namespace Main.zomato
{
    public class ZomatoMenu
    {
        public string merchant_id { get; set; }
        public Menu menu { get; set; }
        public List<Charge> charges { get; set; }
        public List<ResConfig> resConfig { get; set; }
    }

    public class Menu
    {
        public List<Category> categories { get; set; }
        public List<Catalogue> catalogues { get; set; }
    }

    /// <summary>
    /// A top-level category; its subCategories hold the item references, and its own vendorEntityId
    /// identifies it.
    /// </summary>
    public class Category
    {
        public string name { get; set; }
        public List<SubCategory> subCategories { get; set; }
        public List<Timing> timings { get; set; }
        public string vendorEntityId { get; set; }
    }

    public class SubCategory
    {
        public string vendorEntityId { get; set; }
        public string name { get; set; }
        public List<Entity> entities { get; set; }
    }

    /// <summary>
    /// A reference by id, not a copy: vendorEntityId names a Catalogue or another entity, of the
    /// kind given in entityType.
    /// </summary>
    public class Entity
    {
        public string entityType { get; set; }
        public string vendorEntityId { get; set; }
    }

    /// <summary>
    /// One menu item; taxes are kept as a list of strings, not objects.
    /// </summary>
    public class Catalogue
    {
        public string vendorEntityId { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public List<object> meatTypes { get; set; }
        public List<Property> properties { get; set; }
        public bool isVisible { get; set; }
        public bool inStock { get; set; }
        public List<Medium> media { get; set; }
        public List<string> taxes { get; set; }
        public List<Charge> charges { get; set; }
        public List<Variant> variants { get; set; }
        public List<string> tags { get; set; }
    }

    /// <summary>
    /// Each variant carries its own price list, one entry per service.
    /// </summary>
    public class Variant
    {
        public List<Price> prices { get; set; }
        public string vendorEntityId { get; set; }
    }

    /// <summary>
    /// price is a double and may be fractional, while inStorePrice is an int and holds whole values
    /// only.
    /// </summary>
    public class Price
    {
        public string service { get; set; }
        public double price { get; set; }
        public int inStorePrice { get; set; }
    }

    /// <summary>
    /// These classes have no members, so an instance carries no data of its own.
    /// </summary>
    public class Timing { }
    public class Property { }
    public class Medium { }
    public class Charge { }
    public class ResConfig { }
}
