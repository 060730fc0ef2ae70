/*
 * Pairs a run name with its string value; the constructor stores both arguments unchanged in
 * public fields.
 */
namespace AstBomReport
{
    public class BomDbRunnameValuePair
    {
        public string strRunname;
        public string strValue;

        public BomDbRunnameValuePair(string runname, string val)
        {
            strRunname = runname;
            strValue = val;
        }

    }//end prototype
}//end AstBomReport
