/*
 * Exercises two libraries through their static calls. The first is a sequential store whose values
 * must be opened in the same order and types they were saved. The second is a set of rectangle
 * helpers for corners, distance and nearness. The store test writes a file, reads it back, then
 * checks a missing file and a save path that cannot be created. The rectangle tests all use a
 * rectangle at (10,20) of size 30x40.
 */
using System.Drawing;
using System.Windows.Forms;
using SSDotNET;
using ssLib;
using Xunit;

namespace WindowHelper.Tests
{
    /// <summary>
    /// The library pieces: SSDotNET.DataControl and ssLib.ssRectangle.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void ValuesComeBackInTheOrderAndTypesWritten()
        {
            TestSupport.NewWorkDir();
            Assert.True(DataControl.saveInit("data.ssd"));
            DataControl.saveBool(true);
            DataControl.saveInt(-7);
            DataControl.saveString("設定");
            DataControl.saveString("a", "b");
            DataControl.saveIntA(new[] { 1, 2, 3 }, 2);
            DataControl.saveObjects(false, 9, "c", 1.5);
            DataControl.saveEnd();

            Assert.True(DataControl.openInit("data.ssd"));
            Assert.True(DataControl.openBool());
            Assert.Equal(-7, DataControl.openInt());
            Assert.Equal("設定", DataControl.openString());
            string a = null, b = null;
            DataControl.openString(ref a, ref b);
            Assert.Equal("ab", a + b);
            // The test expects the count of 2 to keep only the first two array elements, each read
            // back as a separate int; the next value read is the false written by saveObjects.
            Assert.Equal(new[] { 1, 2 }, new[] { DataControl.openInt(), DataControl.openInt() });
            Assert.False(DataControl.openBool());
            Assert.Equal(9, DataControl.openInt());
            Assert.Equal("c", DataControl.openString());
            // Past the end a read gives the default value.
            Assert.Equal(0, DataControl.openInt());
            DataControl.openEnd();

            // Opening a file that does not exist reports false rather than throwing.
            Assert.False(DataControl.openInit("missing.ssd"));

            // A save whose file cannot be made reports false from each write instead of throwing.
            Assert.False(DataControl.saveInit(System.IO.Path.Combine("missing", "data.ssd")));
            Assert.Equal(new[] { false, false, false },
                new[] { DataControl.saveString("設定"), DataControl.saveInt(1), DataControl.saveBool(true) });
        }

        [Fact]
        public void FileDialogsFilterSettingsFiles()
        {
            using (OpenFileDialog open = new OpenFileDialog())
            using (SaveFileDialog save = new SaveFileDialog())
            {
                // One call gives both dialogs the same settings-file filter.
                DataControl.Init(open, save);
                Assert.Equal("データファイル(.ssd)|*.ssd", open.Filter);
                Assert.Equal(open.Filter, save.Filter);
            }
        }

        [Theory]
        [InlineData(10, 20, 40, 60)]
        [InlineData(40, 60, 10, 20)]
        [InlineData(10, 60, 40, 20)]
        [InlineData(40, 20, 10, 60)]
        public void SetByPointOrdersAnyTwoCorners(int x1, int y1, int x2, int y2)
        {
            Rectangle rect = new Rectangle();
            ssRectangle.setByPoint(ref rect, new Point(x1, y1), new Point(x2, y2));
            // Each pair of opposite corners, such as (40,20) and (10,60), gives left 10, top 20,
            // width 40-10=30 and height 60-20=40.
            Assert.Equal(new Rectangle(10, 20, 30, 40), rect);
        }

        [Fact]
        public void DistanceAndCorners()
        {
            Rectangle rect = new Rectangle(10, 20, 30, 40);
            // From the top-left corner (10,20), the offset is (3,4), so the distance is
            // sqrt(9+16)=5.
            Assert.Equal(5.0, ssRectangle.dist(rect, new Point(13, 24)));
            Assert.True(ssRectangle.isNear(rect, new Rectangle(13, 24, 1, 1), 5.0));
            // Here the offset is (3,5), so the distance is sqrt(34), about 5.83, which is over the
            // limit; the line above shows a distance of exactly 5 counting as near.
            Assert.False(ssRectangle.isNear(rect, new Point(13, 25), 5.0));
            Assert.Equal(new Point(40, 60), ssRectangle.getRightBottomPoint(rect));
            Assert.Equal(new Point(40, 20), ssRectangle.getRightTopPoint(rect));
            Assert.Equal(new Point(10, 60), ssRectangle.getLeftBottomPoint(rect));
        }
    }
}
