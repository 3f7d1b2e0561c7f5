using System;
using System.Collections.Generic;

namespace OBRODOR.Protection
{
    //Class is used to store statics, such as lists of decode letters,
    //second pre list which is using for decoding password.
    public static class Statics
    {
        /* Tak zwana "Pre lista" - lista list z odszyfrowanymi literami
         Aby niepotrzebnie nie zapisywać elementów w tym samym miejscu pamięci
         używamy pion_I ([9] dla 0 (id[0]), [8] dla 0 (id[1]), 
             [4] dla 1 (id[2]), [1] dla 4 (id[3]), [8] dla (id[4]), [1] dla (id[5]),
             [7] dla (id[6]), [2] dla (id[7]), [9] dla (id[8]), [0] dla (id[9]))
            Przykład okupuje 4 wszystkie numery więc id trzeba ułożyć tak by używać
            tylko 13 listy przesuwania
        */
        public static List<List<string>> Keys;

        /// <summary>
        /// Runs once before Keys is first used. Every row holds ten letters, one per shift value.
        /// </summary>
        static Statics()
        {
            List<List<string>> result = new List<List<string>>();

            result.Add(new List<string>() { "T", "S", "M", "O", "J", "X", "E", "L", "Z", "U" }); 
            result.Add(new List<string>() { "O", "A", "V", "D", "R", "G", "Z", "I", "A", "N" });
            result.Add(new List<string>() { "U", "F", "X", "T", "H", "S", "X", "O", "D", "S" });
            result.Add(new List<string>() { "E", "G", "S", "L", "A", "V", "F", "S", "N", "X" });
            result.Add(new List<string>() { "W", "H", "J", "U", "F", "B", "Q", "Z", "H", "T" });
            result.Add(new List<string>() { "R", "X", "W", "J", "Y", "C", "P", "E", "S", "O" });
            result.Add(new List<string>() { "L", "K", "R", "C", "T", "A", "N", "G", "I", "A" });
            result.Add(new List<string>() { "K", "D", "E", "Z", "U", "T", "O", "N", "J", "G" });
            result.Add(new List<string>() { "N", "U", "Y", "A", "B", "R", "T", "A", "Q", "B" });
            result.Add(new List<string>() { "Y", "N", "C", "Y", "D", "N", "I", "H", "C", "P" });

            Keys = result;
        }

        //Finds the index of list with applied index of shifting.
        public static int GetIndexLetterShift(string shift)
        {
            // Position of the letter in row 0; it also selects the column in every other row.
            int index = 0;
            foreach (string letter in Statics.Keys[0])
            {
                if(letter == shift)
                    return index;
                
                index++;
            }

            // Reached only when the letter is absent from row 0, so this returns 10, one past the
            // last column. Validate rejects any shift above 9.
            return index;
        }

        //Checks if letter is the correct responding to shifting list 
        public static bool IsCorrectLetter(string letter, int listIndex, int shift)
        {
            // Both listIndex and shift must be 0 to 9, or the indexer throws.
            return letter == Statics.Keys[listIndex][shift];
        }

        //Returns index of correct letter in Keys list using given dates.
        public static int GetIndexByLetter(string code, int index)
        {
            int resultIndex = 0;
            // Dashes are stripped first, so index and the shift position 4 refer to the dashless
            // code.
            string trueCode = code.Replace("-", "");

            string letter = trueCode[index].ToString();
            int shift = GetIndexLetterShift(trueCode[4].ToString());
            // The first row whose letter in the shift column matches wins. If no row matches, the
            // result stays 0.
            for (int i = 0; i <= 9; i++)
                if (OBRODOR.Protection.Statics.Keys[i][shift] == letter)
                {
                    resultIndex = i;
                    break;
                }

            return resultIndex;
        }    
    }
}
