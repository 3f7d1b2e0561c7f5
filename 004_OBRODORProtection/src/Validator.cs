using System;

namespace OBRODOR.Protection
{
    public class Validator
    {
        private string productId = "";
        private string identyfikator = "";
        /// <summary>
        /// Kept in a field, so calls on one instance share it.
        /// </summary>
        private int shift = 0;

        public Validator(string productId, string identyfikator)
        {
            this.productId = productId;
            this.identyfikator = identyfikator;
        }

        public bool Validate(string code)
        {
            bool result = true;

            // The 13-character minimum is checked before dashes are removed. identyfikator must
            // reach index 8.
            if (identyfikator.Length < 10 || code.Length < 13)
                return false;

            //Usuwanie myslników
            code = code.Replace("-", "");
            // Positions up to 13 are read below, so the dashless code needs at least 14
            // characters.
            if (code.Length < 14)
                return false;

            //Jeśli znajdująca się przesunięcie litera wskazuje na zły index
            //to znaczy, że litera wskazuje na zła listę przesunięcia => przerwij
            string shiftCodeLetter = code[4].ToString();
            // Position 4 of the dashless code sets the column for every later check.
            shift = Statics.GetIndexLetterShift(shiftCodeLetter);
            if (shift > 9)
                return false;

            //Sprawdzanie invidual password w 6 znaku
            //(code[5] i identyfikator[1] tu możliwe zmienić w zależości od tego jaką części produktu sprawdzamy)
            string productIdLetter_1 = code[5].ToString();
            // Each identyfikator character used picks a row and must be a digit, or
            // Convert.ToInt32 throws FormatException.
            if (!Statics.IsCorrectLetter(productIdLetter_1, Convert.ToInt32(identyfikator[1].ToString()), shift))
                return false;

            //Sprawdzanie invidual password w 7 znaku
            //(code[6] i identyfikator[4] tu możliwe zmienić w zależości od tego jaką części produktu sprawdzamy)
            string productIdLetter_2 = code[6].ToString();
            if (!Statics.IsCorrectLetter(productIdLetter_2, Convert.ToInt32(identyfikator[4].ToString()), shift))
                return false;

            //Sprawdzanie invidual password w 8 znaku
            //(code[7] i identyfikator[8] tu możliwe zmienić w zależości od tego jaką części produktu sprawdzamy)
            string productIdLetter_3 = code[7].ToString();
            if (!Statics.IsCorrectLetter(productIdLetter_3, Convert.ToInt32(identyfikator[8].ToString()), shift))
                return false;

            //Do okaniecznej weryfikacji używa się dwóch ostatnich zanków
            //Szyfrowane w nich są id produktów

            /*IMPORTANT: Zależnie od tego ile id ma mieć produkt należy dodać/usunąć
             * przeliczanie tak, by szyfrowane zostały wszystkie id produktów! 
             * 
             */

            //Jeżeli i-ta litera zgadza się z identyfikatorem productId
            //przejdź do sprawdzania i+1-szej litery
            //Sprawdzanie pierwszej litery
            string productIdLetter_4 = code[12].ToString();
            // The last two code letters encode the first two productId characters. productId must
            // start with two digits.
            bool checkId = Statics.IsCorrectLetter(productIdLetter_4, Convert.ToInt32(productId[0].ToString()), shift);
            if (!checkId)
                return false;

            //Sprawdzanie 2-giej litery
            string productIdLetter_5 = code[13].ToString();
            checkId = Statics.IsCorrectLetter(productIdLetter_5, Convert.ToInt32(productId[1].ToString()), shift);
            if (!checkId)
                return false;

            return result;
        }
    }
}
