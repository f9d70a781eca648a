/*
 * Supplies four fixed skin entries, each a two-element array pairing a name with its lowercase
 * form followed by a period.
 */
namespace DevExpress.UserSkins {
    
    public class SkinZalneren {
        public SkinZalneren() {
        }

        public string[] SkinInfo1 {
            // Each read builds a new array, so a caller's edits never reach later reads.
            get { return new string[] { "ZallaZa", "zallaza." }; }
        }

        public string[] SkinInfo2 {
            get { return new string[] { "ZallaZa2", "zallaza2." }; }
        }

        public string[] SkinInfo3 {
            get { return new string[] { "Zalneren", "zalneren." }; }
        }

        public string[] SkinInfo4 {
            get { return new string[] { "Zalneren PDV", "zalneren pdv." }; }
        }
    }
}
