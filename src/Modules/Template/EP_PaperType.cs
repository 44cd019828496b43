/*
 * Holds a paper selection as public fields that XML serialization writes: name, kind, raw id,
 * width and height. An instance is filled from a PaperSize, from the default printer's paper, or
 * with a placeholder whose name is the shared STRING_OutputPaperIsSameasPaperSize constant.
 * SetEP_PaperType copies every field, IsEqual compares the raw id and name, and IsOriginalPrint
 * recognises the placeholder.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing.Printing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
    /// <summary>
    /// 用紙情報
    /// </summary>
    [XmlRoot("PaperType")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class EP_PaperType
    {
        /// <summary>
        /// 用紙名
        /// </summary>
        [XmlElement("PaperName")]
        public String papername;

        /// <summary>
        /// 用紙の種類
        /// </summary>
        [XmlElement("Kind")]
        public PaperKind kind;

        /// <summary>
        /// 用紙ID
        /// </summary>
        [XmlElement("PaperID")]
        public Int16 rawkind;

        /// <summary>
        /// 用紙の幅
        /// </summary>
        [XmlElement("PaperWidth")]
        public Int32 width;

        /// <summary>
        /// 用紙の高さ
        /// </summary>
        [XmlElement("PaperHeight")]
        public Int32 height;

        /// <summary>
        /// 変倍印刷か
        /// </summary>
        [XmlIgnore()]
        public bool IsOriginalPrint
        {
            get
            {
                bool ret = false;
                // True only when kind is Custom and the name equals the constant, which is exactly
                // what the parameterless constructor and the failure path of InitValue produce.
                if (kind == PaperKind.Custom
                    && (string.Compare(papername, Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.EasyPrint_Common.STRING_OutputPaperIsSameasPaperSize) == 0))
                {
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// クラスの文字列表現を返します。
        /// </summary>
        public override string ToString()
        {
            return papername;
        }

        /// <summary>
        /// EP_PaperTypeクラスのデフォルトのインスタンスを初期化します。
        /// </summary>
        public EP_PaperType()
        {
            papername = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.EasyPrint_Common.STRING_OutputPaperIsSameasPaperSize;
            // new PaperKind() is the zero value, PaperKind.Custom, so a default instance reports
            // IsOriginalPrint as true.
            kind = new PaperKind();
            rawkind = 0;
            width = 0;
            height = 0;
        }

        public EP_PaperType(PaperSize papersize)
        {
            // A null size falls back to the default printer's paper through InitValue().
            if (papersize != null)
            {
                InitValue(papersize);
            }
            else
            {
                InitValue();
            }
        }

        /// <summary>
        /// 値をコピーします。
        /// </summary>
        /// <param name="paperType">コピー元インスタンス</param>
        public void SetEP_PaperType(EP_PaperType paperType)
        {
            // A null paperType throws. All fields are strings or value types, so after the copy
            // the two instances share nothing that can change.
            papername = paperType.papername;
            kind = paperType.kind;
            rawkind = paperType.rawkind;
            width = paperType.width;
            height = paperType.height;
        }

        /// <summary>
        /// 用紙情報を初期化します。
        /// </summary>
        public void InitValue()
        {
            try
            {
                // Reads the default printer's paper; if anything fails, the catch resets every
                // field to the same values as the parameterless constructor.
                using (PrintDocument prndoc = new PrintDocument())
                {
                    PaperSize paperSize = prndoc.PrinterSettings.DefaultPageSettings.PaperSize;
                    InitValue(paperSize);
                }
            }
            catch
            {
                papername = Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.EasyPrint_Common.STRING_OutputPaperIsSameasPaperSize;
                kind = new PaperKind();
                rawkind = 0;
                width = 0;
                height = 0;
            } 
          
        }

        /// <summary>
        /// 用紙情報に一致してるかどうかを判別します。
        /// </summary>
        /// <param name="papertype">用紙情報</param>
        public bool IsEqual(EP_PaperType papertype)
        {
            bool ret = false;
            // Kind, width and height are ignored; the name comparison is case-sensitive.
            if (rawkind == papertype.rawkind
                && string.Compare(papername, papertype.papername) == 0)
            {
                ret = true;
            }
            return ret;
        }

        #region Private Methods

        private void InitValue(PaperSize papersize)
        {
            papername = papersize.PaperName;
            kind = papersize.Kind;
            // Narrows the int RawKind to the Int16 that the PaperID element stores.
            rawkind = (Int16)papersize.RawKind;
            width = papersize.Width;
            height = papersize.Height;
        }

        #endregion
    }
}
