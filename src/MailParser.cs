/*
 * Turns a mail body whose markup arrives entity-escaped into a tree, then writes it into a
 * RichTextBox with font colors and sizes. The constructor decodes the entities, turns <br> into
 * newlines and has a root RecursiveStringHolder parse the whole string. Each holder's Children mix
 * plain strings with nested holders, one per opening tag. ToRichTextBox then appends the text
 * depth-first, while each tagged holder records the range it covered and formats it.
 */
namespace APIchecker
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;

    //This is a very rough XML parser. Do NOT use it anywhere outside this code!
    //It ONLY works for markup-free XML strings, delimited by HTML entities
    public class MailParser
    {
        public RecursiveStringHolder Output;

        public MailParser(string markup)
        {
            markup = markup.Replace("&lt;", "<");
            markup = markup.Replace("&gt;", ">");
            markup = markup.Replace("&amp;", "&"); // last, so that an escaped entity stays as written
            // Runs after decoding, so an escaped &lt;br&gt; also becomes a newline.
            markup = markup.Replace("<br>", "\n");

            // The root has no tag, flags or parent. It consumes the whole string and is never
            // formatted itself.
            this.Output = new RecursiveStringHolder(null, null, null);
            this.Output.Parse(markup);
        }

        public void ToRichTextBox(RichTextBox richbox, bool keepmarkup = true)
        {
            if (richbox != null)
            {
                this.Output.ToRichTextBox(richbox, keepmarkup);
            }
        }

        public class RecursiveStringHolder
        {
            public string Tag;

            public string[] Flags;

            public MailParser.RecursiveStringHolder Parent;

            // Where this tag's text starts and ends in the rich text box
            private int Start, End;

            /// <summary>
            /// Holds strings and RecursiveStringHolder objects in document order; ToRichTextBox
            /// ignores anything else.
            /// </summary>
            public List<object> Children;

            public RecursiveStringHolder(string tag, string[] flags, MailParser.RecursiveStringHolder parent)
            {
                this.Children = new List<object>();

                this.Tag = tag;
                this.Flags = flags;
                this.Parent = parent;
            }

            /// <summary>
            /// Consumes markup up to and including this holder's closing tag and returns what
            /// follows, for the caller to keep parsing. For "a&lt;font
            /// color=red&gt;b&lt;/font&gt;c", the root gets "a", then a font holder holding "b",
            /// then "c".
            /// </summary>
            public string Parse(string markup)
            {
                while (markup.IndexOf('<') != -1)
                {
                    int startIndex = markup.IndexOf('<');
                    int endIndex = markup.IndexOf('>', startIndex);
                    if (endIndex != -1)
                    {
                        string content = markup.Substring(startIndex + 1, (endIndex - startIndex) - 1);

                        // Text before each tag is added even when it is empty.
                        Children.Add(markup.Substring(0, startIndex));
                        markup = markup.Remove(0, endIndex + 1);

                        // An empty "<>" is dropped without adding a child.
                        if (content.Length > 0)
                        {
                            if (content.Substring(0, 1) == "/")
                            {
                                content = content.Remove(0, 1);
                                // A closing tag for this holder ends it. One for an ancestor is
                                // put back and returned, so each level closes until the owner is
                                // reached. Any other closing tag is kept as literal text. Names
                                // are compared case-sensitively.
                                if (!string.IsNullOrEmpty(Tag) && (Tag == content))
                                {
                                    return markup;
                                }
                                for (RecursiveStringHolder parent = Parent; parent != null; parent = parent.Parent)
                                {
                                    if (!string.IsNullOrEmpty(parent.Tag) && (parent.Tag == content))
                                    {
                                        markup = "</" + content + ">" + markup;
                                        return markup;
                                    }
                                }
                                Children.Add("</" + content + ">");

                                continue;
                            }
                            string flags = "";

                            // The name ends at the first space, and the rest is split on single
                            // spaces, so a quoted value containing a space is split across flags.
                            // A bare tag gets a single empty flag.
                            int spaceIndex = content.IndexOf(' ');
                            if (spaceIndex != -1)
                            {
                                flags = content.Substring(spaceIndex + 1);
                                content = content.Remove(spaceIndex);
                            }

                            RecursiveStringHolder child = new RecursiveStringHolder(content, flags.Split(" ".ToCharArray()), this);
                            markup = child.Parse(markup);

                            Children.Add(child);
                        }
                    }
                    else
                    {
                        // A '<' with no later '>' is kept as text up to and including itself, and
                        // scanning resumes after it.
                        Children.Add(markup.Substring(0, startIndex + 1));
                        markup = markup.Remove(0, startIndex + 1);
                    }
                }
                // Reached when no '<' is left. A tag that is never closed also ends here, keeping
                // the rest as its text and returning an empty remainder.
                Children.Add(markup);
                return "";
            }

            /// <summary>
            /// Appends this holder's text, recursing into nested holders, and records the range it
            /// covered in Start and End. A tagged holder then reselects and formats ranges.
            /// </summary>
            public void ToRichTextBox(RichTextBox richbox, bool keepmarkup)
            {
                if (richbox == null)
                    return;

                int frombeginning = richbox.TextLength;
                if (frombeginning < 0)
                    frombeginning = 0;

                foreach (object child in this.Children)
                {
                    if (child is string)
                    {
                        richbox.AppendText(child as string);
                    }
                    else if (child is RecursiveStringHolder)
                    {
                        (child as RecursiveStringHolder).ToRichTextBox(richbox, keepmarkup);
                    }
                }

                Start = frombeginning;
                End = richbox.TextLength;

                if (string.IsNullOrEmpty(Tag))
                    return;

                // This tag, then the tags inside it: an inner tag's color and size win
                List<RecursiveStringHolder> holders = new List<RecursiveStringHolder>() { this };
                // Builds a breadth-first list of this holder and all its descendants by growing
                // the list while walking it. Descendants are reapplied because this holder's
                // selection spans theirs and would overwrite the formatting they already set.
                for (int i = 0; i < holders.Count; i++)
                    holders.AddRange(holders[i].Children.OfType<RecursiveStringHolder>());

                foreach (RecursiveStringHolder holder in holders)
                {
                    richbox.Select(holder.Start, holder.End - holder.Start);

                    // Only font tags are formatted, and only when keepmarkup is true. Other tags,
                    // or keepmarkup false, still select but change nothing.
                    if (holder.Tag == "font" && keepmarkup)
                    {
                        foreach (string flag in holder.Flags)
                        {
                            string attributeValue = "", attributeName = "";

                            // A flag without '=' leaves the name empty and is ignored. The name is
                            // lowercased, and surrounding double quotes are trimmed from the
                            // value.
                            int pos = flag.IndexOf("=");

                            if (pos != -1)
                            {
                                attributeName = flag.Substring(0, pos).ToLower();
                                attributeValue = flag.Remove(0, pos + 1);
                                attributeValue = attributeValue.Trim("\"".ToCharArray());
                            }

                            if (attributeName == "color")
                            {
                                richbox.SelectionColor = ColorTranslator.FromHtml(attributeValue);
                            }
                            else if (attributeName == "size")
                            {
                                // The size text goes through Convert.ToDecimal in the current
                                // culture, so non-numeric text throws FormatException. The
                                // selection gets a generic sans-serif font at that size in points.
                                richbox.SelectionFont = new Font(FontFamily.GenericSansSerif, (float)Convert.ToDecimal(attributeValue));
                            }
                        }
                    }
                }

                // Clears the last selection so nothing stays highlighted.
                richbox.DeselectAll();
            }
        }
    }
}
