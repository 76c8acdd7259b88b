// Daslight fixture library (.ssl2/.ssl3) XML model, in the shape XmlSerializer reads it.
using System.Xml.Serialization;

namespace JalneTec.RalriTia.BusinessLogic.DasligthModels
{
    /// <summary>
    /// XmlRoot ties the document element DLMFILE to this class. Properties without attributes in
    /// these classes are read from child elements with exactly their own names, so renaming a
    /// property changes the XML it expects.
    /// </summary>
    [XmlRoot("DLMFILE")]
    public class DLMFILE
    {
        public int VERSION { get; set; }
        public string TYPE { get; set; }
        /// <summary>
        /// Holds the single library element; everything below hangs off this one object.
        /// </summary>
        public SSLLIBRARY SSLLIBRARY { get; set; }
    }

    public class SSLLIBRARY
    {
        public string SSLNAME { get; set; }
        public string SSLLCUID { get; set; }
        public SSLPROPERTIES SSLPROPERTIES { get; set; }
        public SSLMODES SSLMODES { get; set; }
    }

    public class SSLPROPERTIES
    {
        public string SSLBRAND { get; set; }
        public string SSLRDMMANUFACTURERNAME { get; set; }
        public double SSLAMPLITILT { get; set; }
        public double SSLTIMETILT { get; set; }
        public double SSLTILTCENTER { get; set; }
        public double SSLAMPLIPAN { get; set; }
        public double SSLTIMEPAN { get; set; }
        public double SSLBEAMOPENING { get; set; }
        public int SSLBEAMTYPE { get; set; }
        public int SSLFIXTTYPE { get; set; }
    }

    public class SSLMODES
    {
        /// <summary>
        /// XmlElement on the array makes XmlSerializer read repeated SSLMODE elements directly
        /// inside SSLMODES, with no extra wrapper element around each item.
        /// </summary>
        [XmlElement("SSLMODE")]
        public SSLMODE[] SSLMODE { get; set; }
    }

    public class SSLMODE
    {
        public string SSLMODENAME { get; set; }
        /// <summary>
        /// Read as stored; nothing here checks it against the length of SSLCHANNEL.
        /// </summary>
        public int SSLNBCHANNEL { get; set; }
        /// <summary>
        /// Repeated SSLCHANNEL elements sit directly under SSLMODE and fill this array in document
        /// order.
        /// </summary>
        [XmlElement("SSLCHANNEL")]
        public SSLMODESSLCHANNEL[] SSLCHANNEL { get; set; }
    }

    public class SSLMODESSLCHANNEL
    {
        public string SSLCHANNELNAME { get; set; }
        public int SSLCHANNELLSB { get; set; }
        public int SSLCHANNELTYPE { get; set; }
        public SSLMODESSLCHANNELSSLPRESETS SSLPRESETS { get; set; }
    }

    public class SSLMODESSLCHANNELSSLPRESETS
    {
        /// <summary>
        /// Same flat-list mapping as the modes: each SSLPRESET child under SSLPRESETS becomes one
        /// array item.
        /// </summary>
        [XmlElement("SSLPRESET")]
        public SSLMODESSLCHANNELSSLPRESETSSSLPRESET[] SSLPRESET { get; set; }
    }

    public class SSLMODESSLCHANNELSSLPRESETSSSLPRESET
    {
        /// <summary>
        /// Start and end are read as separate integers; the model does not check their order or
        /// range.
        /// </summary>
        public int SSLPRESETDMXSTART { get; set; }
        public int SSLPRESETDMXEND { get; set; }
        public string SSLPRESETNAME { get; set; }
        public int SSLPRESETDEFAULTPRESET { get; set; }
        public int SSLPRESETSHOWDIMMER { get; set; }
        public int SSLPRESETTYPE { get; set; }
        public int SSLPRESETRANDOM { get; set; }
    }
}
