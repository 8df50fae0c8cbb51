/*
 * Estimates how wide a string shows by counting each char as 1 or 2 from its UTF-8 byte size.
 */
using System.Text;

public static class TextWidthCalculator
{
    #region Methods

    /// <summary>
    /// 取得字彙的長度（檢查中文字的長度會算兩個字，因此此方法可以取得正確的字串長度）。
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public static int GetDisplayWidth(string text)
    {
        int length = 0;

        foreach(char c in text)
        {
            var byteSize = System.Text.Encoding.UTF8.GetByteCount(c.ToString());
            
            // Three-byte chars such as most CJK text count 2, so "a中" gives 1 + 2 = 3.
            if (byteSize == 3)
            {
                length += 2;
            }

            if (byteSize == 1 || byteSize == 2)
            {
                length += 1;
            }
        }

        return length;
    }

    #endregion
}
