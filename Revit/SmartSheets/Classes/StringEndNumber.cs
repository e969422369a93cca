namespace WelleZa.Revit.SmartSheets.Classes
{
    public class StringEndNumber
    {
        public int Index { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Stores the number's original length.  This is used later on to pad the number based on its original length.
        /// </summary>
        public int OriginalNumberLength{ get; set; }
        /// <summary>
        /// Takes the original number and subtracts it from the string number and based on the difference, returns the number of 0's to insert in front
        /// </summary>
        public string GetStringToPad(int number)
        {
            // For a negative number the length includes the minus sign.
            var s = number.ToString();
            if ((OriginalNumberLength - s.Length) == 1)
            {
                return "0";
            }
            else if ((OriginalNumberLength - s.Length) > 1)
            {
                // One zero for each missing digit: an original length of 5 and number 7 give "0000".
                return new string('0', OriginalNumberLength - s.Length);
            }
            else
            {
                // A number as wide as or wider than the original, such as 12 with an original
                // length of 1, gets no padding.
                return "";
            }
        }
    }
}
