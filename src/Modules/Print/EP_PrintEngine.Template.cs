using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print
{
    public partial class EP_PrintEngine
    {
        #region テンプレート
        /// <summary>
        /// Shows the create-template dialog for the current settings. The dialog saves the file; on
        /// OK the engine's template takes the saved name and settings.
        /// </summary>
        public DialogResult CreateTemplate(EP_Template[] oldTemplates)
        {
            Log.StartPublicMethod();
            EP_Template current = GetCurrentSettings();
            DialogResult result = DialogResult.Cancel;

            using (CreateTemplateDialog dlg = new CreateTemplateDialog(current))
            {
                dlg.OldTemplates = oldTemplates;
                result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The file, and the name in it, is saved under the name with the characters a
                    // file name cannot hold replaced.
                    current.TemplateName = EasyPrint_Common.ReplaceFilename(dlg.TemplateName);
                    _template.SetEP_Template(current);
                    _isOverwriteTemplate = dlg.IsOverwrite;
                    _isTemplateModified = false;
                }
            }

            Log.EndPublicMethod();
            return result;
        }

        /// <summary>
        /// Takes a template's settings into the current job.
        /// </summary>
        public void SetTemplate(EP_Template template)
        {
            Log.LocalInfoWriteline("SetTemplate, Template=" + template.TemplateName);
            _template.SetEP_Template(template);
            TakeSettings(template.PrintSetting);
        }

        /// <summary>
        /// Takes a template's print settings into the current job.
        /// </summary>
        private void TakeSettings(EP_TemplatePrintSettings settings)
        {
            _paperType.SetEP_PaperType(settings.paperType);
            _duplex = settings.duplex;
            _layoutprint = settings.layoutprint;
            _nup.SetEP_NupType(settings.nup);
            _booklet.SetEP_BookletType(settings.booklet);
            _copies = settings.copies;
            _papersource = settings.papersource;
            _mediatype = settings.mediatype;
            _color = settings.color;
            _tonersave = settings.tonersave;
            _effects = settings.effects;
            _header.SetEP_HeaderType(settings.header);
            _watermark.SetEP_WatermarkType(settings.watermark);
            _footer.SetEP_FooterType(settings.footer);
        }

        /// <summary>
        /// Compares the current settings with the selected template and raises
        /// TemplateModifiedEvent once, when they first differ.
        /// </summary>
        private void ChkModifiedTemplate()
        {
            if (_isTemplateChanging || _isTemplateModified)
            {
                return;
            }

            EP_Template current = GetCurrentSettings();
            if (string.Compare(SerializeSettings(current.PrintSetting), SerializeSettings(_template.PrintSetting)) != 0)
            {
                Log.LocalInfoWriteline("Template modified, Template=" + _template.TemplateName);
                _isTemplateModified = true;
                OnTemplateModifiedEvent(new TemplateModifiedEventArgs(current));
            }
        }

        /// <summary>
        /// The selected template with the settings of the current job in place of its own.
        /// </summary>
        private EP_Template GetCurrentSettings()
        {
            EP_Template current = new EP_Template();
            current.SetEP_Template(_template);
            current.PrinterName = _printer;
            if (_printers != null && _printers.ContainsKey(_printer))
            {
                current.PrinterDriverName = _printers[_printer].pDriverName;
            }

            EP_TemplatePrintSettings settings = current.PrintSetting;
            settings.paperType.SetEP_PaperType(_paperType);
            settings.duplex = _duplex;
            settings.layoutprint = _layoutprint;
            settings.nup.SetEP_NupType(_nup);
            settings.booklet.SetEP_BookletType(_booklet);
            settings.copies = _copies;
            settings.papersource = _papersource;
            settings.mediatype = _mediatype;
            settings.color = _color;
            settings.tonersave = _tonersave;
            settings.effects = _effects;
            settings.header.SetEP_HeaderType(_header);
            settings.watermark.SetEP_WatermarkType(_watermark);
            settings.footer.SetEP_FooterType(_footer);
            return current;
        }

        private static string SerializeSettings(EP_TemplatePrintSettings settings)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(EP_TemplatePrintSettings)).Serialize(writer, settings);
                return writer.ToString();
            }
        }
        #endregion
    }
}
