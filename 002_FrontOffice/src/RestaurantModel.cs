using System.Collections.Generic;

// Messages of the WhatsApp Cloud API as the program sends and reads them; member names are the wire names.
namespace Restaurant.Model
{
    public class whatsappmsg
    {
        public string messaging_product { get; set; }
        public string to { get; set; }
        public string type { get; set; }
        public Template template { get; set; }
    }

    public class Template
    {
        public string name { get; set; }
        public List<Component> components { get; set; }
        public Language language { get; set; }
    }

    public class Component
    {
        public string type { get; set; }
        public List<Parameter> parameters { get; set; }
    }

    public class Parameter
    {
        public string type { get; set; }
        public string text { get; set; }
        public documents document { get; set; }
    }

    public class documents
    {
        public string id { get; set; }
        public string filename { get; set; }
    }

    public class Language
    {
        public string code { get; set; }
    }

    public class response
    {
        public List<Message> messages { get; set; }
    }

    public class Message
    {
        public string message_status { get; set; }
    }
}
