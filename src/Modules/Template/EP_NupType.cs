/*
 * Holds N-up print settings (sheet layout, page order, border style and mixed-orientation
 * handling) as an object that XmlSerializer reads and writes under the root "NupSettings". The
 * public fields are serialized as elements. The matching properties wrap the same fields and are
 * excluded, so each value appears only once in the XML.
 */
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
    [XmlRoot("NupSettings")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class EP_NupType
    {
        [XmlElement("Sheet")]
        public EP_NupSheetType sheet;

        [XmlElement("Order")]
        public EP_NupOrderType order;

        [XmlElement("Border")]
        public EP_NupBorderType border;

        // 混在
        [XmlElement("MixedOrientation")]
        public EP_NupMixedOrientationType mixedOrientation;

        /// <summary>
        /// XmlIgnore keeps this property from being written as a second copy of the Sheet element.
        /// </summary>
        [XmlIgnore]
        public EP_NupSheetType NupSheet
        {
            set { sheet = value; }
            get { return sheet; }
        }

        [XmlIgnore]
        public EP_NupOrderType NupOrder
        {
            set { order = value; }
            get { return order; }
        }

        [XmlIgnore]
        public EP_NupBorderType NupBorder
        {
            set { border = value; }
            get { return border; }
        }

        // 混在
        [XmlIgnore]
        public EP_NupMixedOrientationType NupMixedOrientation
        {
            set { mixedOrientation = value; }
            get { return mixedOrientation; }
        }


        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It runs before elements are read, so
        /// any element missing from the XML keeps the default set here, for example Sheet2up.
        /// </summary>
        public EP_NupType()
        {
            this.sheet = EP_NupSheetType.Sheet2up;
            this.order = EP_NupOrderType.LefttoRight;
            this.border = EP_NupBorderType.Solid;
            this.mixedOrientation = EP_NupMixedOrientationType.RotateLeft90;
        }

        public EP_NupType(EP_NupSheetType _sheet, EP_NupOrderType _order, EP_NupBorderType _border, EP_NupMixedOrientationType _mixedOrientation)
        {
            this.sheet = _sheet;
            this.order = _order;
            this.border = _border;
            this.mixedOrientation = _mixedOrientation;// 混在
        }

        /// <summary>
        /// NUP設定値の設定
        /// </summary>
        public void SetEP_NupType(EP_NupType nuptype)
        {
            // A null argument leaves all four current values unchanged instead of throwing.
            if (nuptype != null)
            {
                this.sheet = nuptype.NupSheet;
                this.order = nuptype.NupOrder;
                this.border = nuptype.NupBorder;
                this.mixedOrientation = nuptype.NupMixedOrientation;// 混在
            }
        }
    }
}
