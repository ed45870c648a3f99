using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace eltavan
{
    class brlWordWrap
    {
        private static char[] splitChars = new char[] { ' ', '\n', '\t', '\r', '-' };

        /// <summary>
        /// Splits on the separators but keeps them. Whitespace becomes its own entry, and '-' stays
        /// attached to the word before it. "a-b c" gives "a-", "b", " ", "c". Consecutive
        /// separators produce empty entries, and a trailing separator adds a final "".
        /// </summary>
        private static string[] Explode(string str, char[] splitChars)
        {
            List<string> parts = new List<string>();
            int startIndex = 0;
            while (true)
            {
                int index = str.IndexOfAny(splitChars, startIndex);

                if (index == -1)
                {
                    parts.Add(str.Substring(startIndex));
                    return parts.ToArray();
                }
                string word = str.Substring(startIndex,
                                          index - startIndex);
                char nextChar = str.Substring(index, 1)[0];

                if (Char.IsWhiteSpace(nextChar))
                {
                    parts.Add(word);
                    parts.Add(nextChar.ToString());
                }
                else
                {
                    parts.Add(word + nextChar.ToString());
                }
                startIndex = index + 1;
            }
        }

        /// <summary>
        /// pageNumbering 0 adds no page breaks. 1 numbers odd pages only, and 2 numbers every page.
        /// Pages are separated by '\x000c', and line breaks are written as Environment.NewLine.
        /// </summary>
        public static string BrailleWordWrap(string input, int maxCharsInALine, int maxLinesOnAPage, int pageNumbering)
        {
            // Removing '\r' turns CRLF into LF, so only "\n" entries drive line breaks below.
            string inputL = input.Replace("\r", "");
            string[] words = Explode(inputL, splitChars);

            //handle hyphens
            for (int i = 1; i < words.Length; i++)
            {
                if (words[i] == "-")
                {
                    words[i - 1] = words[i - 1] + "-";
                    words[i] = "";
                }
            }

            //prepare the output
            int pageCount = 1;
            int lineCount = 1;
            int currentLineWidth = 0;
            int targetLineWidth = maxCharsInALine;
            int splitWordCounter = 0;
            StringBuilder outputBuilder = new StringBuilder();
            // Extra room for padding and page numbers. The builder still grows past this if
            // needed.
            outputBuilder.Capacity = inputL.Length * 2;

            int wordIndex = 0;
            string piece = "";
            bool wordCut = false;

            //step by step procedure of inserting row breaks
            while (wordIndex < words.Count())
            {
                //set the proper line width in the start and end section of the document------->
                if (pageNumbering > 0 && lineCount == maxLinesOnAPage)
                {
                    if ((pageNumbering == 1 && pageCount % 2 == 1) || pageNumbering == 2)
                    {
                        // The last line of a numbered page is shortened by the digit count plus 2,
                        // the length of the " #" prefix, so the page number ends exactly at the
                        // line width. With width 40 and page 12, the text stops at 36 and " #ab"
                        // fills columns 37 to 40.
                        targetLineWidth = maxCharsInALine - (pageCount.ToString().Length + 2);
                    }
                }
                //------>

                //if the current word is longer than a line, and is not overlapped
                if (words[wordIndex].Length > targetLineWidth && !wordCut)
                {
                    // Oversized words are placed in pieces. The first piece fills whatever is left
                    // of the current line, and later pieces take a full line. splitWordCounter
                    // holds the offset of the next piece, and wordCut marks that the final piece
                    // has been taken, so this check is skipped for it.
                    if ((words[wordIndex].Length - splitWordCounter) > targetLineWidth)
                    {
                        if (splitWordCounter == 0)
                        {
                            piece = words[wordIndex].Substring(splitWordCounter, targetLineWidth - currentLineWidth);          //fill the line normall
                        }
                        else
                        {
                            piece = words[wordIndex].Substring(splitWordCounter, targetLineWidth);                              //fill the line
                        }
                        splitWordCounter = splitWordCounter + piece.Length;                         //increment the split counter by the length of the current amount of letters..
                    }
                    else
                    {
                        piece = words[wordIndex].Substring(splitWordCounter, words[wordIndex].Length - splitWordCounter);              //fill the line and finish it
                        splitWordCounter = 0;
                        wordCut = true;
                    }
                }

                //if it is the beginning of the word: eg. when we have to drop a row, drop the string in it's original condition
                if (splitWordCounter == 0 && piece == "")
                {
                    piece = words[wordIndex];
                }

                //if it is a Line Feed character, insert a newline, or insert it at the end of a page...
                if (piece == Convert.ToChar(10).ToString())
                {
                    //automatic new page: cause of unevenly numbered lines
                    if ((pageNumbering == 1) && (lineCount == maxLinesOnAPage) && (pageCount % 2 == 0))
                    {
                        pageCount++;
                        outputBuilder.Append('\x000c');
                        lineCount = 0;
                    }


                    //insert new page character and add page number, if that feature is chosen..
                    if (targetLineWidth == maxCharsInALine)
                    {
                        lineCount++;
                    }
                    else
                    {
                        outputBuilder.Append(makeWhiteSpace(currentLineWidth, targetLineWidth));          //fill the empty space with whitespaces till the already reduced line end (targetLinewidth) 
                        outputBuilder.Append(numberToBraille(pageCount));                                   //eg. if the line end is reduced, add leading whitespaces in the back of the page, and put a page number there..
                        outputBuilder.Append('\x000c');
                        pageCount++;                                                                  //increment the page counter variable
                        lineCount = 1;                                                               //set the initial line column values
                        targetLineWidth = maxCharsInALine;
                    }


                    //finishing the Line Feed procedure
                    if (outputBuilder.Length == 0 || outputBuilder[outputBuilder.Length - 1] != '\x000c')         //newline is valid, when cursor is NOT at the beginning of a new page..
                    {
                        outputBuilder.Append(Environment.NewLine.ToString());
                    }
                    currentLineWidth = 0;
                    piece = "";
                }
                //if the current column cursor position plus it's length is tolerated--insert the whole word
                else if ((currentLineWidth + piece.Length) <= targetLineWidth)
                {
                    //do not add spaces in the beginning of the lines
                    if (!((currentLineWidth == 0) && (piece == " ")))
                    {
                        outputBuilder.Append(piece);
                        currentLineWidth += piece.Length;
                    }

                    piece = "";

                    //for the next iteration
                    if (wordCut)
                    {
                        wordCut = false;        //set wordcoat to false, so words of various length can be processed correctly
                    }
                }
                //if not, insert an empty string with a newline
                else
                {
                    // In mode 1 only odd pages are numbered. An even page's last line only
                    // advances the page count. lineCount is set to 0 so the increment below makes
                    // it 1.
                    if ((pageNumbering == 1) && (lineCount == maxLinesOnAPage) && (pageCount % 2 == 0))
                    {
                        pageCount++;
                        lineCount = 0;
                    }


                    if (targetLineWidth == maxCharsInALine)
                    {
                        lineCount++;
                    }
                    else
                    {
                        outputBuilder.Append(makeWhiteSpace(currentLineWidth, targetLineWidth));          //fill the empty space with whitespaces till the already reduced line end (targetLinewidth)
                        outputBuilder.Append(numberToBraille(pageCount));                                   //if the line end is reduced, add leading whitespaces in the back of the page, and put a page number there..
                        outputBuilder.Append('\x000c');
                        pageCount++;                                                                  //increment the page counter variable
                        lineCount = 1;                                                               //set the initial line column values
                        targetLineWidth = maxCharsInALine;
                    }



                    if (outputBuilder.Length == 0 || outputBuilder[outputBuilder.Length - 1] != '\x000c')         //newline is valid, when cursor is NOT at the beginning of a new page... 
                    {
                        outputBuilder.Append(Environment.NewLine.ToString());
                    }
                    // piece is left set here, so wordIndex does not advance and the same text is retried
                    // at the start of the new line.
                    currentLineWidth = 0;


                    //for the next iteration: the piece that did not fit is taken again
                    if (splitWordCounter > piece.Length)
                    {
                        splitWordCounter = splitWordCounter - piece.Length;
                    }

                }

                //efficiently determine wheter we need to proceed with the next index
                if (splitWordCounter == 0 && piece == "")
                {
                    wordIndex++;
                }
            }  //finished the reformatting process

            //set the last page and next-to-till ending ====
            if (pageNumbering == 1 && pageCount % 2 == 1 || pageNumbering == 2)
            {
                for (int i = lineCount; i < maxLinesOnAPage; i++)
                {
                    outputBuilder.Append(Environment.NewLine);
                    currentLineWidth = 0;
                }
                outputBuilder.Append(makeWhiteSpace(currentLineWidth, maxCharsInALine - (pageCount.ToString().Length + 2)));
                outputBuilder.Append(numberToBraille(pageCount));
                outputBuilder.Append('\x000c');
            }


            //finish computing the page count at the end of processing iteration..
            if (pageNumbering == 0)
            {
                // In mode 0 lineCount is never reset, so it counts every line of the document. 60
                // lines at 25 per page gives (60 - 1) / 25 + 1 = 3 pages, and 50 lines give 2.
                pageCount = ((lineCount - 1) / maxLinesOnAPage) + 1;
            }

            // The dialog blocks until the user closes it, before the text is returned.
            MessageBox.Show("A Braille konverzió és formázás elkészült. A dokumentum hossza " + pageCount.ToString()  + " oldal." , "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return outputBuilder.ToString();
        }

        /// <summary>
        /// Writes each digit as a letter with a " #" prefix, so the result is always two characters
        /// longer than the number. 305 gives " #cje".
        /// </summary>
        private static string numberToBraille(int num)
        {
            string translationTable = "jabcdefghi"; // j = 0   a = 1   b = 2   ...   i = 9
            string translationResult;
            translationResult = " #";      //braille page splitter, and number..

            string tempnum = num.ToString();

            for (int i = 0; i < tempnum.Length; i++)
            {
                translationResult = translationResult + translationTable[int.Parse(tempnum[i].ToString())];
            }
            return translationResult;
        }

        /// <summary>
        /// Returns tLW - cLW spaces, or an empty string when cLW is already at or past tLW. (30,
        /// 36) gives 6 spaces.
        /// </summary>
        private static string makeWhiteSpace(int cLW, int tLW)
        {
            string whitespaces = "";

            for (int i = cLW; i < tLW; i++)
            {
                whitespaces = whitespaces + " ";
            }

            return whitespaces;
        }
    }
}
