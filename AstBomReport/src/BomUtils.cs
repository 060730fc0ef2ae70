/*
 * Static helpers for the report layout XML and for ordering bill-of-material rows. The attribute
 * helpers find attributes by case-insensitive name and read or write a control's Height, Left, Top
 * and Width. The comparison functions return 1 when the first argument belongs before the second,
 * -1 when it belongs after, and 0 on a tie. The four quicksorts rely on that convention: they
 * advance the left index while the result is 1 and move the right index back while it is -1.
 * BomItemIsLower and BomMPIsLower read column sort types and direction from static settings on
 * BomItem and BomMainPart, so those settings must be filled before sorting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Globalization;

namespace AstBomReport
{
    internal static class BomUtils
    {

        // attributes
        public static bool AutomaticTests = false;
        public static System.Globalization.NumberFormatInfo m_OriginalNumberFormat;

        // functions


        ///<summary>
        /// find attribute in list of nodes
        ///</summary>
        public static XmlAttribute FindAttributeByName(XmlAttributeCollection listNodes, string nodeName)
        {
            // Names are upper-cased with the current culture before comparing, so "height" matches
            // "Height". The first match wins, and null means no attribute has that name.
            foreach (XmlAttribute xmlNode in listNodes)
            {
                if (xmlNode.Name.ToUpper() == nodeName.ToUpper())
                {
                    return (xmlNode);
                }
            }
            return null;
        }
        ///<summary>
        /// find control rect in control node
        ///</summary>
        public static bool FindControlRect(XmlAttributeCollection collection, ref double height, ref double left, ref double top, ref double width)
        {
            // The attributes are read in the order Height, Left, Top, Width, and the method
            // returns false at the first one that is missing. Values already assigned to the
            // earlier refs stay changed.
            XmlAttribute node;
            node = FindAttributeByName(collection, "Height");
            if (node == null)
            {
                return false;
            }
            // Parsing uses the current culture. Unparsable text sets the value to 0 without
            // failing the call.
            double.TryParse(node.Value, out height);
            // The cast truncates toward zero, so 12.9 becomes 12 and -3.7 becomes -3, while the
            // result stays a double.
            height = (int)height;

            node = FindAttributeByName(collection, "Left");
            if (node == null)
            {
                return false;
            }
            double.TryParse(node.Value, out left);
            left = (int)left;

            node = FindAttributeByName(collection, "Top");
            if (node == null)
            {
                return false;
            }
            double.TryParse(node.Value, out top);
            top = (int)top;
            
            node = FindAttributeByName(collection, "Width");
            if (node == null)
            {
                return false;
            }
            double.TryParse(node.Value, out width);
            width = (int)width;

            return true;
        }
        ///<summary>
        /// set section height
        ///</summary>
        public static bool SetSectionHeight(XmlAttributeCollection sectionAttributes, double dSectionHeight)
        {
            // Negative heights are rejected. The new value is written in the current culture's
            // format.
            XmlAttribute node = FindAttributeByName(sectionAttributes, "Height");
            // Zero passes this check; only values below zero are refused.
            if (dSectionHeight < 0)
            {
                return false;
            }
            if (node == null)
            {
                return false;
            }
            node.Value = dSectionHeight.ToString();
            return true;
        }
        ///<summary>
        /// set control rect in control node
        ///</summary>
        public static bool SetControlRect(XmlAttributeCollection collection, double height, double left, double top, double width)
        {
            // The same order and early exit as FindControlRect, so a missing Width returns false
            // after Height, Left and Top have already been overwritten.
            XmlAttribute node;
            node = FindAttributeByName(collection, "Height");
            if (node == null)
            {
                return false;
            }
            // Written with the current culture's number format, which is the same culture
            // FindControlRect parses with.
            node.Value = height.ToString();

            node = FindAttributeByName(collection, "Left");
            if (node == null)
            {
                return false;
            }
            node.Value = left.ToString();

            node = FindAttributeByName(collection, "Top");
            if (node == null)
            {
                return false;
            }
            node.Value = top.ToString();

            node = FindAttributeByName(collection, "Width");
            if (node == null)
            {
                return false;
            }
            node.Value = width.ToString();

            return true;
        }

        ///<summary>
        /// search if type present in bomDoc
        ///</summary>
        public static bool isTypePresent(string steelObj, XmlDocument bomDoc)
        {
            // Searches every part element anywhere in the document. Each one must carry a class
            // attribute, because its InnerText is read without a null check.
            XmlNodeList nodeList = bomDoc.SelectNodes("//part");
            if (nodeList.Count > 0)
            {
                foreach (XmlNode node in nodeList)
                {
                    // This comparison is exact and case-sensitive, unlike the attribute-name
                    // lookup.
                    if (FindAttributeByName(node.Attributes, "class").InnerText == steelObj)
                    {
                        return (true);
                    }
                }
            }
            return false;
        }

        ///<summary>
        /// sorting utils
        ///</summary>
        public static int isLower(double d1, double d2, bool bSortUp)
        {
            // The result is 1 when d1 < d2, 0 when they are equal and -1 when d1 > d2, and the
            // sign flips when bSortUp is false. For example, 2 and 5 give 1 going up (2 first) and
            // -1 going down.
            int nRes = 1;
            // Object.Equals boxes both values, and Double.Equals treats two NaN values as equal,
            // so NaN against NaN is a tie.
            if (Object.Equals(d1, d2))
            {
                nRes = 0;
            }
            else if (d1 > d2)
            {
                nRes = -1;
            }
            if (!bSortUp)
                nRes = -nRes;
            return nRes;
        }

        ///<summary>
        /// string comparison without case or culture specific search algorithm
        /// Internal comparison function returns s1 < s2
        /// s2 ... depends on up/down
        ///</summary>
        public static int isLower(string s1, string s2, bool bSortUp)
        {
            // deal with nulls first
            if (string.IsNullOrEmpty(s1) && string.IsNullOrEmpty(s2))
            {
                // Null and empty strings are treated alike and always go after non-empty ones,
                // whatever bSortUp is.
                return 0;
            }
            if (string.IsNullOrEmpty(s1))
            {
                return -1;
            }
            if (string.IsNullOrEmpty(s2))
            {
                return 1;
            }

            int len1 = s1.Length;
            int len2 = s2.Length;
            int resultCompare = 0;
            int marker1 = 0;
            int marker2 = 0;

            // use this type of comparison because we can have more than one
            // digit per number etc. it also gives flexibility to add transforms and filters
            // currently it treats numeric substrings as actual numbers
            while (marker1 < len1 && marker2 < len2)
            {
                // Each pass cuts the next run of characters from each string, where a run is
                // either all digits or all non-digits, decided by the run's first character.
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];

                // run the number of characters through both strings until
                // we reach a different character. this is the base substring
                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;
                do
                {
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 >= len1)
                    {
                        break;
                    }
                    ch1 = s1[marker1];
                } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                do
                {
                    space2[loc2++] = ch2;
                    marker2++;

                    if (marker2 >= len2)
                    {
                        break;
                    }
                    ch2 = s2[marker2];
                } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                string str1 = new string(space1);
                string str2 = new string(space2);

                // When both runs are digits they are compared by value, so "A2" against "A10"
                // gives runs "A"/"A" (a tie), then 2 < 10. CompareTo returns -1, and with bSortUp
                // the function returns 1, putting "A2" first.
                if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                {
                    // Digit runs are compared as decimals, so a run longer than an int holds
                    // still compares by value.
                    decimal result1 = decimal.Parse(str1);
                    decimal result2 = decimal.Parse(str2);
                    resultCompare = result1.CompareTo(result2);
                }
                else
                {
                    // A digit run against a non-digit run, or two non-digit runs, falls back to
                    // string.CompareTo, which compares by the current culture.
                    resultCompare = str1.CompareTo(str2);
                }

                // The first run that differs decides the result. The sign is flipped for an upward
                // sort so that 1 keeps meaning the first string goes first.
                if (0 != resultCompare)
                {
                    if (bSortUp)
                        return (-resultCompare);
                    else
                        return (resultCompare);
                }
            }

            // When one string is a prefix of the other, the shorter one comes first when sorting
            // upward.
            if (bSortUp)
                return Math.Sign(len2 - len1);
            else
                return Math.Sign(len1 - len2);
        }

        ///<summary>
        /// string array compare
        ///</summary>
        public static int BomItemIsLower(string[] s1, string[] s2)
        {
            // Null arrays behave like empty elements: both null is a tie, s1 null gives -1 and s2
            // null gives 1. The final flip below applies to these results too.
            int nRes = 1;
            if (s1 == null && s2 == null) //equals
            {
                nRes = 0;
            }
            else if (s1 == null)
            {
                nRes = -1;
            }
            else if (s2 == null)
            {
                nRes = 1;
            }
            else
            {
                int s1l = s1.Length;
                int s2l = s2.Length;
                int ml = s1l;
                if (s2l < s1l)
                {
                    ml = s2l;
                }
                // length of array compare
                nRes = 0; // equals
                // This length result survives only when no element is compared, that is, when one
                // array is empty. Otherwise the loop overwrites nRes.
                if (s1l != s2l)
                {
                    if (s1l < s2l)
                        nRes = 1;
                    else
                        nRes = -1;
                }
                // how long
                for (int i = 0; i < ml; i++)
                {
                    string ss1 = s1[i];
                    string ss2 = s2[i];
                    if (ss1 != null && ss2 != null
                        && ss1 != "" && ss2 != "") // comparing strings
                    {
                        if (BomItem.Sorting.SortType[i] == eSortType.kLexicographic)
                        {
                            // isLower already reverses for kDown, and this negation undoes that,
                            // so the direction ends up applied exactly once by the flip after the
                            // loop.
                            nRes = isLower(ss1, ss2, (BomItem.Sorting.direction == eSortingDirection.kUp));
                            if (BomItem.Sorting.direction == eSortingDirection.kDown)
                                nRes = -nRes;
                        }
                        else if (BomItem.Sorting.SortType[i] == eSortType.kNumericOnly)
                        {
                            double dd1 = 0;
                            double dd2 = 0;
                            // Text that fails to parse becomes 0 and ties with a real 0. Parsing
                            // uses the current culture.
                            Double.TryParse(ss1, out dd1);
                            Double.TryParse(ss2, out dd2);
                            // Worked example for kDown with "2" against "5": isLower gives -1,
                            // this negation makes it 1, and the final flip makes it -1, so 5 goes
                            // before 2.
                            nRes = isLower(dd1, dd2, (BomItem.Sorting.direction == eSortingDirection.kUp));
                            if (BomItem.Sorting.direction == eSortingDirection.kDown)
                                nRes = -nRes;
                        }
                        else
                        {
                            // Any other sort type uses a plain culture-based CompareTo, mapped so
                            // that the smaller string gives 1.
                            int ci = ss1.CompareTo(ss2);
                            if (ci > 0)
                                nRes = -1;
                            else if (ci < 0)
                                nRes = 1;
                            else
                                nRes = 0;
                        }
                    }
                    else if (ss1 == null && ss2 == null || ss1 == "" && ss2 == "")
                    {
                        nRes = 0;
                    }
                    else if (ss1 == null || ss1 == "")
                    {
                        nRes = -1;
                    }
                    else
                    {
                        nRes = 1;
                    }
                    if (nRes != 0)
                        break;

                }
            }

            // The single point where kDown reverses the whole result, including the results for
            // null arrays and empty elements.
            if (BomItem.Sorting.direction == eSortingDirection.kDown)
                nRes = -nRes;
            return nRes;
        }


        ///<summary>
        /// string array compare
        ///</summary>
        public static int BomMPIsLower(string[] s1, string[] s2)
        {
            // Same rules as BomItemIsLower, but sort types and direction come from
            // BomMainPart.MPSorting, and SortType must cover every compared index.
            int nRes = 1;
            if (s1 == null && s2 == null) //equals
            {
                nRes = 0;
            }
            else if (s1 == null)
            {
                nRes = -1;
            }
            else if (s2 == null)
            {
                nRes = 1;
            }
            else
            {
                int s1l = s1.Length;
                int s2l = s2.Length;
                int ml = s1l;
                if (s2l < s1l)
                {
                    ml = s2l;
                }
                // length of array compare
                nRes = 0; // equals
                if (s1l != s2l)
                {
                    if (s1l < s2l)
                        nRes = 1;
                    else
                        nRes = -1;
                }
                // how long
                for (int i = 0; i < ml; i++)
                {
                    string ss1 = s1[i];
                    string ss2 = s2[i];
                    if (ss1 != null && ss2 != null
                        && ss1 != "" && ss2 != "") // comparing strings
                    {
                        if (BomMainPart.MPSorting.SortType[i] == eSortType.kLexicographic)
                        {
                            nRes = isLower(ss1, ss2, (BomMainPart.MPSorting.direction == eSortingDirection.kUp));
                            if (BomMainPart.MPSorting.direction == eSortingDirection.kDown)
                                nRes = -nRes;
                        }
                        else if (BomMainPart.MPSorting.SortType[i] == eSortType.kNumericOnly)
                        {
                            double dd1 = 0;
                            double dd2 = 0;
                            Double.TryParse(ss1, out dd1);
                            Double.TryParse(ss2, out dd2);
                            nRes = isLower(dd1, dd2, (BomMainPart.MPSorting.direction == eSortingDirection.kUp));
                            if (BomMainPart.MPSorting.direction == eSortingDirection.kDown)
                                nRes = -nRes;
                        }
                        else
                        {
                            int ci = ss1.CompareTo(ss2);
                            if (ci > 0)
                                nRes = -1;
                            else if (ci < 0)
                                nRes = 1;
                            else
                                nRes = 0;
                        }
                    }
                    else if (ss1 == null && ss2 == null || ss1 == "" && ss2 == "")
                    {
                        nRes = 0;
                    }
                    else if (ss1 == null || ss1 == "")
                    {
                        nRes = -1;
                    }
                    else
                    {
                        nRes = 1;
                    }
                    if (nRes != 0)
                        break;

                }
            }

            if (BomMainPart.MPSorting.direction == eSortingDirection.kDown)
                nRes = -nRes;
            return nRes;
        }


        ///<summary>
        /// sorting utils
        ///</summary>
        public static void QSortBomLogicItems(ArrayList srcArray, int startPos, int endPos)
        {
            int i = startPos;
            int j = endPos;
            if (i >= j)
            {
                return;
            }
            // Sorts the inclusive range startPos..endPos, so a full sort passes 0 and Count - 1,
            // and an empty list (0, -1) returns at once. The pivot key array is captured once, so
            // later swaps do not change it.
            string[] mid = ((BomLogicItem)srcArray[(startPos + endPos) / 2]).m_myItem.strLexSort;

            do
            {
                // Scans from the left past items that belong before the pivot and from the right
                // past items that belong after it. An item equal to the pivot stops both scans,
                // which keeps i and j inside the range.
                while (BomItemIsLower(((BomLogicItem)srcArray[i]).m_myItem.strLexSort, mid) == 1)
                {
                    i++;
                }

                while (BomItemIsLower(((BomLogicItem)srcArray[j]).m_myItem.strLexSort, mid) == -1)
                {
                    j--;
                }

                // Swapping when i == j is harmless and moves both indices past each other, which
                // ends the partition loop.
                if (i <= j)
                {
                    BomLogicItem varArray;
                    varArray = (BomLogicItem)srcArray[i];
                    srcArray[i] = srcArray[j];
                    srcArray[j] = varArray;
                    i++;
                    j--;
                }

            } while (i <= j);

            // The recursion covers the two sides left over after partitioning. Items equal to the
            // pivot can land on either side, and their order is not preserved.
            if (startPos < j)
            {
                QSortBomLogicItems(srcArray, startPos, j);
            }

            if (i < endPos)
            {
                QSortBomLogicItems(srcArray, i, endPos);
            }

        }

        ///<summary>
        /// sorting utils
        ///</summary>
        public static void QSortBomItems(BomItem[] srcArray, int startPos, int endPos, ref BomItem swapItem)
        {
            int i = startPos;
            int j = endPos;
            if (i >= j)
            {
                return;
            }
            // Same partition scheme as QSortBomLogicItems, over strLexSort of each item. swapItem
            // is only scratch space; after the call it holds the last swapped item.
            string[] mid = srcArray[(startPos + endPos) / 2].strLexSort;

            do
            {
                while (BomItemIsLower(srcArray[i].strLexSort, mid) == 1)
                {
                    i++;
                }

                while (BomItemIsLower(srcArray[j].strLexSort, mid) == -1)
                {
                    j--;
                }

                if (i <= j)
                {
                    swapItem = srcArray[i];
                    srcArray[i] = srcArray[j];
                    srcArray[j] = swapItem;
                    i++;
                    j--;
                }

            } while (i <= j);

            if (startPos < j)
            {
                QSortBomItems(srcArray, startPos, j, ref swapItem);
            }

            if (i < endPos)
            {
                QSortBomItems(srcArray, i, endPos, ref swapItem);
            }

        }

        ///<summary>
        /// sorting utils
        ///</summary>
        public static void QSortAssemblies(BomAssembly[] srcArray, int startPos, int endPos, ref BomAssembly swapItem)
        {
            int i = startPos;
            int j = endPos;
            if (i >= j)
            {
                return;
            }
            // Orders by Name with an upward isLower, so empty or null names go last and digit runs
            // inside names compare by value. Unlike the other sorts, no direction setting is read.
            string mid = srcArray[(startPos + endPos) / 2].Name;

            do
            {
                while (isLower(srcArray[i].Name, mid, true) == 1)
                {
                    i++;
                }

                while (isLower(srcArray[j].Name, mid, true) == -1)
                {
                    j--;
                }

                if (i <= j)
                {
                    swapItem = srcArray[i];
                    srcArray[i] = srcArray[j];
                    srcArray[j] = swapItem;
                    i++;
                    j--;
                }

            } while (i <= j);

            if (startPos < j)
            {
                QSortAssemblies(srcArray, startPos, j, ref swapItem);
            }

            if (i < endPos)
            {
                QSortAssemblies(srcArray, i, endPos, ref swapItem);
            }

        }

        ///<summary>
        /// sorting utils
        ///</summary>
        public static void QSortMainParts(BomMainPart[] srcArray, int startPos, int endPos, ref BomMainPart swapItem)
        {
            int i = startPos;
            int j = endPos;
            if (i >= j)
            {
                return;
            }
            // Same scheme, using m_strMPLexSort and the main-part comparison with its own static
            // sort settings.
            string[] mid = srcArray[(startPos + endPos) / 2].m_strMPLexSort;

            do
            {
                while (BomMPIsLower(srcArray[i].m_strMPLexSort, mid) == 1)
                {
                    i++;
                }

                while (BomMPIsLower(srcArray[j].m_strMPLexSort, mid) == -1)
                {
                    j--;
                }

                if (i <= j)
                {
                    swapItem = srcArray[i];
                    srcArray[i] = srcArray[j];
                    srcArray[j] = swapItem;
                    i++;
                    j--;
                }

            } while (i <= j);

            if (startPos < j)
            {
                QSortMainParts(srcArray, startPos, j, ref swapItem);
            }

            if (i < endPos)
            {
                QSortMainParts(srcArray, i, endPos, ref swapItem);
            }

        }

        ///<summary>
        /// returns full path to process XmlDataSource
        ///</summary>
        public static string GetProcessXMLFullPath()
        {
            string fullPath = Path.GetTempPath() + Properties.Settings.Default.XmlDataSource;
            // The last four characters of the whole string are removed, so the setting must end in
            // a four-character extension such as ".xml". For example, "Bom.xml" with process id
            // 1234 becomes "Bom1234.xml" in the temp folder.
            fullPath = fullPath.Remove(fullPath.Length - 4); // should be ".xml"
            // Adding the process id gives each running process its own data file name.
            fullPath += Process.GetCurrentProcess().Id.ToString() + ".xml";
            return fullPath;
        }

        ///<summary>
        /// returns full path to process Xml Wmf for sloped shape paint
        ///</summary>
        public static string GetGrWmfTempFullPath(int nIndex)
        {
            // For example, process 1234 with nIndex 2 gives grWmfTemp_1234_2.wmf in the temp
            // folder. The index keeps several files of the same process apart.
            string fullPath = Path.GetTempPath() + "grWmfTemp_" + Process.GetCurrentProcess().Id.ToString() + "_" + nIndex.ToString() + ".wmf";
            return fullPath;
        }

        ///<summary>
        /// returns left n characters from text
        ///</summary>
        public static string Left(string text, int length)
        {
            // check if there are arguments in order to avoid unnecessary error messages
            if (length < 0)
            {
                // Only negative lengths throw. text must not be null, since its Length is read
                // next.
                throw new ArgumentOutOfRangeException("length", length, "length must be > 0");
            }
            if ((length == 0) || (text.Length == 0))
            {
                return "";
            }
            // A length past the end returns the whole text, so Left("AB", 5) gives "AB" while
            // Left("ABCDE", 3) gives "ABC".
            if (text.Length <= length)
            {
                return text;
            }
            return text.Substring(0, length);
        }

        ///<summary>
        /// returns true if string is numeric
        ///</summary>
        public static bool IsNumeric(string str)
        {
            // Starts true, so an empty string counts as numeric.
            bool bIsNumeric = true;
            string numbers = "0123456789.,";

            for (int i = 0; i < str.Length; i++)
            {
                // Only checks that every character is a digit, a dot or a comma. Counts and
                // positions are not checked, so "1.2.3" passes, while "-5" and " 5" fail.
                if (!numbers.Contains(str.Substring(i, 1)))
                {
                    bIsNumeric = false;
                    break;
                }
            }

            return bIsNumeric;
        }
    }

    
}
