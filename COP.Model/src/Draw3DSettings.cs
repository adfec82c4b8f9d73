/*
 * Holds the two plate colours used for 3D drawing, each wrapped in a DataContainer, with Azure and
 * Salmon as defaults both on construction and when deserialized data lacks a colour.
 */
using RALDATIA.ModelBase;
using System.Drawing;
using System.Runtime.Serialization;

namespace COP.Model
{
    [DataContract]
    public class Draw3DSettings
    {
        [DataMember]
        public DataContainer<Color> ColorPlate { get; private set; }

        [DataMember]
        public DataContainer<Color> ColorPlateDark { get; private set; }

        public Draw3DSettings()
        {
            ColorPlate = new DataContainer<Color>(Color.Azure);
            ColorPlateDark = new DataContainer<Color>(Color.Salmon);
        }

        /// <summary>
        /// The data contract serializer does not run the constructor, so colours missing from
        /// stored data would stay null without this refill.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (ColorPlate == null)
            {
                ColorPlate = new DataContainer<Color>(Color.Azure);
            }

            if (ColorPlateDark == null)
            {
                ColorPlateDark = new DataContainer<Color>(Color.Salmon);
            }

        }
    }
}
