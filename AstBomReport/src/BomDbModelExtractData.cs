/*
 * Holds one record made of an id, a name, a selection application and a date kept as a string, all
 * stored unchanged from the constructor arguments.
 */
namespace AstBomReport
{
    public class BomDbModelExtractData
    {
        public int id;
        public string Name;
        public string SelectionApplication;
        public string date;

        public BomDbModelExtractData(int idC, string NameC, string SelectionApp, string sDate)
        {
            id = idC;
            Name = NameC;
            SelectionApplication = SelectionApp;
            date = sDate;
        }

    }//end prototype
}//end AstBomReport
