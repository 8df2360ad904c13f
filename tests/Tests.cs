/*
 * These xUnit tests drive the form without showing it, setting its public fields and calling
 * Spawn_Click directly, then read back the written files as "name:content" strings.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SpawnFile
{
    public class Tests
    {   static string[]
        Run(string text, string delimiter, bool compress)
        {   string
            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Window
            window = new Window();
            window.textBox.Text = text;
            window.delimiterBox.Text = delimiter;
            window.basenameBox.Text = Path.Combine(folder, "part");
            window.compressBox.Checked = compress;
            window.Spawn_Click(null, null);
            // Sorting is by string, so part10 would come before part2, and the cases here stay
            // under ten pieces.
            return Directory.GetFiles(folder).OrderBy(f => f).Select(f => Path.GetFileName(f) + ":" + File.ReadAllText(f)).ToArray();
        }
        [Fact]
        public void
        Spawn_writes_one_file_per_piece()
        {   Assert.Equal(new[] { "part0.txt:a", "part1.txt:", "part2.txt:b" }, Run("a,,b,", ",", false));
        }
        [Fact]
        public void
        Compress_skips_empty_pieces()
        {   Assert.Equal(new[] { "part0.txt:a", "part1.txt:b" }, Run("a,,b", ",", true));
        }
        [Fact]
        public void
        Empty_text_or_delimiter_writes_nothing()
        {   Assert.Empty(Run("", ",", false));
            // An empty delimiter hits the early return in Spawn_Click, so no Spawn is created.
            Assert.Empty(Run("a,b", "", false));
        }
    }
}
