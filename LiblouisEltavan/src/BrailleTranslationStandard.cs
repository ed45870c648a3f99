/*
 * Parses a standards definition file into a list of braille translation standards, each naming the
 * config file, tables and hyphenation dictionary used to call file2brl.
 * GetBrailleTranslationStandards converts the path to its short form, reads all lines and walks
 * them as a small state machine. A '{' line opens a block and creates an item holding the field
 * defaults below, and 'key = value' lines fill fields of the open item. A '}' line validates the
 * item and adds it. A malformed line, an unknown key or an unclosed block throws with the file and
 * line number, and so does a file with no complete block.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace LiblouisEltavan
{
  public class BrailleTranslationStandard
  {

    /// <summary>
    /// Field defaults remain for any key a block leaves out; id, displayedName and
    /// defaultBrailleEncoding must be given in every block, so their defaults never reach a parsed
    /// item.
    /// </summary>
    public string id = "hu-hu-g1";
    public string displayedName = "Magyar teljesírás";
    public string configFile = "preferenceshun.cfg";
    public string literaryTextTable = "hu-hu-g1.ctb";
    public string compbrlTable = "hu-hu-comp8.ctb";
    public string uncontractedTable = "hu-hu-g1.ctb";
    public string mathtextTable = "hu-hu-g1.ctb";
    public string mathexprTable = "nemeth.ctb";
    public string editTable = "nemeth_edit.ctb";
    public string hyphenationDictionary = "hyph_hu_HU_OpenOffice.dic";
    public string defaultBrailleEncoding = "unicode";


    /// <summary>
    /// Returns the standards in file order; duplicate ids are not rejected, so a List.Find by id
    /// returns the first of them.
    /// </summary>
    public static List<BrailleTranslationStandard> GetBrailleTranslationStandards(string brailleStandardsFilePath)
    {
      if(string.IsNullOrEmpty(brailleStandardsFilePath))
      {
        throw new Exception("GetBrailleTranslationStandards: a filePath null vagy üres!");
      }

      try
      {
        // The path is replaced by its short form before reading, so every error message below
        // shows the short path.
        brailleStandardsFilePath = ShortFileNameSupport.ShortFileName(brailleStandardsFilePath);
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("GetBrailleTranslationStandards: Hiba történt a fő elérési út '{0}' rövid névre alakítása közben! {1}.", brailleStandardsFilePath, exc), exc);
      }

      string[] fileContents;
      try
      {
        fileContents = File.ReadAllLines(brailleStandardsFilePath);
      }
      catch(Exception exc)
      {
        throw new Exception(string.Format("GetBrailleTranslationStandards: '{0}' beolvasása közben hiba történt! {1}.", brailleStandardsFilePath, exc), exc);
      }

      var bts = new List<BrailleTranslationStandard>();

      // Parser state: item is non-null exactly while a block is open, itemStartLine records where
      // it opened for unclosed-block errors, counter counts property lines in the block including
      // repeated keys, and the three flags track the required keys.
      BrailleTranslationStandard item = null;
      int actualLine = 0;
      int itemStartLine = 0;
      int counter = 0;
      bool idDefined = false, displayedNameDefined = false, defaultBrailleEncodingDefined = false;
      foreach(var line in fileContents)
      {
        actualLine++;
        string trimmedLine = line.Trim();
        // Blank or whitespace-only lines are skipped everywhere, inside or outside blocks.
        if(trimmedLine == string.Empty) continue;
        // The case is chosen by the first non-blank character only; anything after '{' or '}' on
        // the same line is ignored, so properties must sit on their own lines.
        switch(trimmedLine[0])
        {
          // Comment lines are allowed both inside and outside blocks and do not count as
          // properties.
          case '#': //komment
            break;
          case '{':
            // Blocks cannot nest: a second '{' before '}' throws, reporting the line where the
            // still-open block began.
            if(item != null)
            {
              throw new Exception(string.Format("GetBrailleTranslationStandards: befejezetlen szabványdefiníció! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, itemStartLine));
            }
            item = new BrailleTranslationStandard();
            itemStartLine = actualLine;
            // Reset for each block so that flags from the previous item cannot satisfy this item's
            // checks.
            idDefined = false; displayedNameDefined = false; defaultBrailleEncodingDefined = false;
            counter = 0;
            break;
          case '}':
            if(item == null)
            {
              throw new Exception(string.Format("GetBrailleTranslationStandards: Nem szabványdefiníciós blokkot zár le a '}}' jel! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            // The checks run in this order, so an empty block is reported as empty rather than as
            // missing its id.
            if(counter == 0)
            {
               throw new Exception(string.Format("GetBrailleTranslationStandards: üres szabványdefiníciós blokk! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            if(!idDefined)
            {
              throw new Exception(string.Format("GetBrailleTranslationStandards: az 'id' tulajdonságot definiálni kell a szabványhoz! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            if(!displayedNameDefined)
            {
              throw new Exception(string.Format("GetBrailleTranslationStandards: a 'displayName' tulajdonságot definiálni kell a szabványhoz! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            if(!defaultBrailleEncodingDefined)
            {
              throw new Exception(string.Format("GetBrailleTranslationStandards: a 'defaultBrailleEncoding' tulajdonságot definiálni kell a szabványhoz! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            // counter counts lines, not distinct keys: a block with only id, displayedName and
            // defaultBrailleEncoding has counter 3 and throws, while the same block with id
            // written twice reaches 4 and is accepted.
            if(counter < 4)
            {
              throw new Exception(string.Format("GetBrailleTranslationStandards: az 'id' és 'displayName' tulajdonságokon kívül még legalább egy tulajdonságot definiálni kell a szabványhoz! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            bts.Add(item);
            item = null;
            break;
          default: //propertyvalue
            if(item != null)
            {
              // Splits on the first '=' only, so values may contain '='; key and value are both
              // trimmed.
              var properties = line.Split(new[] { '=' }, 2);
              var propertyKey = properties[0].Trim();
              if(propertyKey == string.Empty)
              {
                throw new Exception(string.Format("GetBrailleTranslationStandards: üres kulcs a tulajdonság-definíciós sor elején! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
              }
              // The empty-key check runs first, so "=x" reports an empty key, while "abc" with no
              // '=' splits into one element and reports the missing '='.
              if(properties.Length == 1)
              {
                throw new Exception(string.Format("GetBrailleTranslationStandards: nincs egyenlőségjel a tulajdonság-definíciós sorban! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
              }
              // "id = x" yields "x", which matches a plain "x" lookup.
              var propertyValue = properties[1].Trim();
              // Empty values are accepted: "configFile =" sets configFile to an empty string. The
              // counter rises before key matching, but an unknown key throws anyway.
              counter++;
              // Keys are compared exactly, so case and spelling must match these names.
              if(propertyKey == "id")
              {
                item.id = propertyValue;
                idDefined = true;
              }
              else if(propertyKey == "displayedName")
              {
                item.displayedName = propertyValue;
                displayedNameDefined = true;
              }
              else if(propertyKey == "defaultBrailleEncoding")
              {
                item.defaultBrailleEncoding = propertyValue;
                defaultBrailleEncodingDefined = true;
              }
              else if(propertyKey == "configFile")
              {
                item.configFile = propertyValue;
              }
              else if(propertyKey == "literaryTextTable")
              {
                item.literaryTextTable = propertyValue;
              }
              else if(propertyKey == "compbrlTable")
              {
                item.compbrlTable = propertyValue;
              }
              else if(propertyKey == "uncontractedTable")
              {
                item.uncontractedTable = propertyValue;
              }
              else if(propertyKey == "mathtextTable")
              {
                item.mathtextTable = propertyValue;
              }
              else if(propertyKey == "mathexprTable")
              {
                item.mathexprTable = propertyValue;
              }
              else if(propertyKey == "editTable")
              {
                item.editTable = propertyValue;
              }
              else if(propertyKey == "hyphenationDictionary")
              {
                item.hyphenationDictionary = propertyValue;
              }
              else
              {
                throw new Exception(string.Format("GetBrailleTranslationStandards: ismeretlen tulajdonságkulcs! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
              }
            }
            else
            {
              // Outside a block, only blank, '#', '{' and '}' lines are allowed.
              throw new Exception(string.Format("GetBrailleTranslationStandards: nem megengedett kezdetű sor szabványdefiníciós blokkon kívül! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, actualLine));
            }
            break;
        }
      }
      if(item != null)
      {
        // Reports the line where the unclosed block began, not the last line of the file.
        throw new Exception(string.Format("GetBrailleTranslationStandards: Befejezetlen szabványdefiníció a fájl végén! Fájl: {0}, sor: {1}.", brailleStandardsFilePath, itemStartLine));
      }
      // A file holding only comments or blank lines is rejected, so a returned list is never
      // empty.
      if(bts.Count == 0)
      {
        throw new Exception(string.Format("GetBrailleTranslationStandards: ebben a fájlban nincsenek szabványok definiálva! Fájl: '{0}'.", brailleStandardsFilePath));
      }
      return bts;
    }
  }
}
