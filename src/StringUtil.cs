/// <summary>
/// Splits a string on the separator and parses each piece as an int, so "1,2,3" becomes [1,2,3]. An
/// empty input gives one empty piece, and int.Parse throws on it.
/// </summary>
public class StringUtil
{
    public static int[] StringToIntArr(string data, char c = ',')
    {
        var strArr = data.Split(c);
        var len = strArr.Length;
        if(len <= 0) { return null;}
        var res = new int[len];
        for (var i = 0; i < len; i++)
        {
            res[i] = int.Parse(strArr[i]);
        }
        return res;
    }
}
