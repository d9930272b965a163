/*
 * Holds plain setting data with public fields and no behaviour. SellingData describes one listing:
 * its text, category, prices, quantity, timing, numbered option flags, shipping entries and
 * extras. SettingData keeps four string arrays of names and links for payment, banks and shipping.
 * Each field starts at the initializer shown or the type default, so any field a caller never sets
 * keeps that value.
 */
namespace WelvaTix.Omakasekun.Data
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SellingData
    {
        public string CategoryCode = "";

        public string CategoryUrl = "";

        public string Title = "";

        public string Description = "";

        /// <summary>
        /// Starts as an empty array rather than null, so enumerating it needs no null check.
        /// PicturePath and PictureComment below have no initializer and start null.
        /// </summary>
        public string[] images = new string[0];
        public string thumbnail = "";

        public bool AutoBr;

        public string[] PicturePath;

        public string[] PictureComment;

        public int StartPrice;

        public int BidOrBuyPrice;

        /// <summary>
        /// Defaults for a new listing are Quantity 1, Duration 3 and ClosingTime 21. The units are
        /// not defined here.
        /// </summary>
        public int Quantity = 1;

        public int Duration = 3;
        public int ClosingTime = 21;

        public bool Offer;

        public bool isNewDuration;

        public bool minBidRating;

        public bool badRatingRatio;

        public bool bidCreditLimit;

        public bool AutoExtension;

        public bool CloseEarly;

        public bool ypmOK;
        public bool aspj1;

        public bool aspj2;

        public bool aspj3;

        public bool aspj4;

        public bool aspj8;

        public bool aspj9;

        public bool aspj10;

        public bool aspj11;

        public bool bkname6;

        public bool bkname7;

        public bool bkname8;

        public bool bkname9;

        public bool bkname10;

        public bool paymethod1;

        public bool paymethod2;

        public bool paymethod3;

        public bool paymethod4;

        public int shipping;

        public int shiptime;

        public int ItemStatus;

        public int RetPolicy;

        public int ItemSize;

        public int ItemWeight;

        /// <summary>
        /// A new listing starts with 3.
        /// </summary>
        public int numResubmit = 3;

        public bool hakoboon;

        public bool ship1;

        public bool ship2;

        public bool ship3;

        public bool ship4;

        public bool ship5;

        public bool ship6;

        public bool ship7;

        public bool ship8;

        public bool ship9;

        public bool ship10;

        public int shiplist7;

        public int shiplist8;

        public int shiplist9;

        public int shiplist10;

        public string StatusComment = "";

        public string RetComment = "";

        /// <summary>
        /// These shipping value strings are numbered one to ten, like ship1 to ship10, and each
        /// starts empty rather than null.
        /// </summary>
        public string shipval1 = "";

        public string shipval2 = "";

        public string shipval3 = "";

        public string shipval4 = "";

        public string shipval5 = "";

        public string shipval6 = "";

        public string shipval7 = "";

        public string shipval8 = "";

        public string shipval9 = "";

        public string shipval10 = "";

        public string city = "";

        public int loc_cd;

        public bool intlOK;

        /// <summary>
        /// featuredAmount and ReservePrice are stored as strings, not integers, and start empty.
        /// Parse them before any numeric use.
        /// </summary>
        public string featuredAmount = "";

        public bool boldSelected;

        public bool highlightlistingSelected;

        public bool wrappingSelected;

        public string ReservePrice = "";

        public bool affiliate;
    }
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SettingData 
    {
        /// <summary>
        /// All four arrays start null, so callers must assign them before indexing.
        /// </summary>
        public string[] PayMethod;

        public string[] BankName;

        public string[] ShipName;

        public string[] ShipLink;
    }
}
