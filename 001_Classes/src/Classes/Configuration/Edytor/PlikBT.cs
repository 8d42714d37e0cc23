/*
 * Holds nine configurable file-insert buttons and reads and writes them as XML through
 * ConfigurationBase. Reading builds a fresh set of nine defaults and replaces them in order with
 * each PlikButton element found. Each element is parsed by a button instance, which sets its
 * properties by element name. Writing emits one PlikButton element per button, with the button's
 * content written by the base class.
 */
using FENLETEC.Classes.Attributes;
using System.Collections.Generic;
using System.Xml;

namespace FENLETEC.Classes.Configuration.Edytor
{
    public sealed class WstawPlikBT : ConfigurationBase
    {
        /// <summary>
        /// The capacity of nine matches the nine buttons added by the constructor.
        /// </summary>
        public List<PrzyciskWP> Buttons = new List<PrzyciskWP>(9);

        public WstawPlikBT()
        {
            for (int i = 0; i < 9; i++)
            {
                // Default captions run "WT1" to "WT9"; for example, i = 0 gives "WT1". Tooltip and
                // file stay empty.
                Buttons.Add(new PrzyciskWP("WT" + (i + 1), "", ""));
            }
        }

        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // Starting from defaults means buttons absent from the XML keep their "WTn" captions.
            // PlikButton elements past the ninth are skipped by the count check.
            var result = new WstawPlikBT();

            var i = 0;
            while (reader.Read())
            {
                // The first end element reached at this level ends the list.
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;
                if (reader.NodeType == XmlNodeType.Element && reader.Name== "PlikButton" && i<this.Buttons.Count)
                {
                    var nPrzycisk = new PrzyciskWP("", "", "");
                    // The button's reader advances the shared XmlTextReader past that button, so
                    // the loop resumes after it.
                    result.Buttons[i] = (PrzyciskWP) nPrzycisk.ReadConfiguration(reader);
                    i++;
                }
            }
            return result;
        }

        public override void WriteConfiguration(XmlTextWriter writer)
        {
            foreach (var przycisk in Buttons)
            {
                writer.WriteStartElement("PlikButton");
                przycisk.WriteConfiguration(writer);
                writer.WriteEndElement();
            }

        }
    }

    public class PrzyciskWP:ConfigurationBase
    {
        /// <summary>
        /// Public fields back the properties below, so writing either one gives the same result.
        /// </summary>
        public string text;
        public string toolTipText;
        public string file;

        /// <summary>
        /// The Configuration attribute declares Text as a character element; the other two
        /// properties follow the same pattern.
        /// </summary>
        [Configuration("Text", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string Text
        {
            get => text;
            set => text = value;
        }

        [Configuration("ToolTipText", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string ToolTipText
        {
            get => toolTipText;
            set => toolTipText = value;
        }

        [Configuration("File", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string File
        {
            get => file;
            set => file = value;
        }

        public PrzyciskWP(string text, string toolTip, string file)
        {
            this.Text = text;
            this.ToolTipText = toolTip;
            this.File = file;
        }

        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // Elements missing from the XML leave the matching value as an empty string.
            var result = new PrzyciskWP("", "", "");

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;
                // Each node name is passed to SetParameter, which assigns the value to the
                // property whose element name matches.
                SetParameter(reader.Name, reader, result);
            }

            return result;
        }

        /// <summary>
        /// Delegates entirely to ConfigurationBase, which writes the button's content inside the
        /// PlikButton element opened by WstawPlikBT.
        /// </summary>
        public override void WriteConfiguration(XmlTextWriter writer)
        {
            base.WriteConfiguration(writer);
        }

    }
}
