/*
 * The background size: ImageControlSize_Algorithm.getValidSize, per axis.
 */
using Xunit;

namespace Welcome.Tests
{
    public class BackgroundSizeTests
    {
        [Theory]
        // Screen 1000 high and 1920 wide: 700 is 70% of the height, 1000 only 52% of the width.
        [InlineData(700, 1000, 1000, 1000)]
        // 690 is 69% of the height; 1400 reaches 73% of the width.
        [InlineData(690, 1400, 690, 1920)]
        // A large photo: 300% of the height and 315% of the width.
        [InlineData(3000, 6000, 1000, 1920)]
        public void Screen_Size_Where_The_Image_Reaches_70_Percent(int ImgH, int ImgW, int ExpectedH, int ExpectedW)
        {
            System.Drawing.Rectangle Size = new ImageControlSize_Algorithm().getValidSize(ImgH, ImgW, 1000, 1920);

            Assert.Equal(ExpectedH, Size.Height);
            Assert.Equal(ExpectedW, Size.Width);
        }
    }
}
