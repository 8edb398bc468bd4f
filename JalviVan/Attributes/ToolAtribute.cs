using System;

namespace JalviVan.Attributes
{
    /// <summary>
    /// Marks a drawing tool with its name, its toolbar image and its place in the tool list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolAtribute : Attribute
    {
        private string name;
        private string image;
        private int order;

        public ToolAtribute(string name, string image)
        {
            this.name = name;
            this.image = image;
        }

        public string Name
        {
            get { return name; }
        }

        public string Image
        {
            get { return image; }
        }

        public int Order
        {
            get { return order; }
            set { order = value; }
        }
    }
}
