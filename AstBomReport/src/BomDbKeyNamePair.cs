/*
 * Holds an integer id paired with a name, both stored unchanged by the constructor.
 */
namespace AstBomReport
{
    public class BomDbKeyNamePair
    {
        public int id;
        public string Name;

        public BomDbKeyNamePair(int idC, string NameC)
        {
            id = idC;
            Name = NameC;
        }

    }//end prototype
}//end AstBomReport
