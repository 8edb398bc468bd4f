using JalviVan.Core;
using System;
using System.Runtime.Serialization;

namespace JalviVan.Controls
{
    [Serializable]
    public class FullCardDocument : ISerializable
    {
        /// <summary>
        /// Each card starts with a front document numbered 0 and a back document numbered 1. The
        /// deserialization constructor replaces both with the stored values.
        /// </summary>
        private Document frontDocument = new Document("Front", 0);
        private Document backDocument = new Document("Back", 1);

        public FullCardDocument()
        { }

        public Document FrontDocument
        {
            get { return frontDocument; }
            set { frontDocument = value; }
        }

        public Document BackDocument
        {
            get { return backDocument; }
            set { backDocument = value; }
        }

        /// <summary>
        /// Both sides are stored under fixed keys that the deserialization constructor reads back,
        /// so the key strings must match in both places.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("FrontDocument", this.FrontDocument);
            info.AddValue("BackDocument", this.BackDocument);
        }
        public FullCardDocument(SerializationInfo info, StreamingContext context)
        {
            this.FrontDocument = (Document)info.GetValue("FrontDocument", typeof(Document));
            this.BackDocument = (Document)info.GetValue("BackDocument", typeof(Document));
            // The loaded back side is set to number 1 whatever number was stored, and a null back
            // side is left as it is.
            if (this.BackDocument != null)
                this.BackDocument.DocumentNumber = 1;
        }

    }
}
