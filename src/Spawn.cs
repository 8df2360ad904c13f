/*
 * Splits text at each delimiter character and raises the save event once per piece, passing a
 * running index, Basename and the piece. With compress set, empty pieces between adjacent
 * delimiters are skipped, so the index counts only non-empty pieces.
 */
using System.Windows.Forms;

namespace SpawnFile
{
    class Spawn
    {   public event _Save save;
        public string text;
        public char    delimiter;
        public bool    compress;
        public string  Basename;
        public bool
        Process()
        {
            if (text != "")
            {   long
                count = text.Length;
                string
                    content = "";
                int
                    c = 0;
                if (compress)
                {
                    // For "a,,b" with ',' this saves "a" as 0 and "b" as 1.
                    for (int i = 0; i < count; i++)
                    {   if (text[i] != delimiter)
                        {   content += text[i];
                        }
                        else
                        if (content != "")
                        {   if (save != null)
                            {   save(this, c, Basename, content);
                                c ++;
                                content = "";
                            }
                        }
                    }
                }
                else
                {
                    // Every delimiter raises the event, so "a,,b" saves "a" as 0, "" as 1 and "b"
                    // as 2.
                    for (int i = 0; i < count; i++)
                    {   if (text[i] != delimiter)
                        {   content += text[i];
                        }
                        else
                        {   if (save != null)
                            {   save(this, c, Basename, content);
                                c ++;
                                content = "";
                            }
                        }
                    }
                }
                // Text that does not end in a delimiter leaves its last piece here.
                if (save != null &&
                    content != "")
                {   save(this, c, Basename, content);
                }
            }
            // Returns true in every case, including empty text.
            return true;
        }
     }
     public delegate void _Save(object sender, int idx, string Basename, string content);
    }
