/*
 * Wraps whole-file and line-numbered text file access with Encoding.Default. Every method opens
 * its own reader or writer and closes it before returning, so no state is kept between calls. A
 * missing file reads as empty text. WriteLine reads the whole file, splits it into lines, edits or
 * pads them, and writes everything back.
 */
using System;
using System.Text;
using System.IO;

class TextDatei
{
    public string ReadFile(string sFilename)
    {
        // A missing file yields the empty string rather than an exception.
        string temp = "";
        
        if (File.Exists(sFilename))
        {
             System.IO.StreamReader s = new System.IO.StreamReader(sFilename, System.Text.Encoding.Default);
             temp = s.ReadToEnd();
             s.Close();
        }

        return temp;
    }

    public void WriteFile(string sFilename, string sLines)
    {
        // false overwrites any existing content; the file is created when absent.
        System.IO.StreamWriter s = new System.IO.StreamWriter(sFilename, false, System.Text.Encoding.Default);
        s.Write(sLines);
        s.Close();
    }
    
    public void Append(string sFilename, string sLines)
    {
        // true appends to the end, creating the file when missing.
        System.IO.StreamWriter s = new System.IO.StreamWriter(sFilename, true, System.Text.Encoding.Default);
        s.Write(sLines);
        s.Close();
    }

    public string ReadLine(string sFilename, int iLine)
    {
        string temp = "";
        int count = 0;
        if (File.Exists(sFilename))
        {
            System.IO.StreamReader s = new System.IO.StreamReader(sFilename, System.Text.Encoding.Default);
            // Line numbers are 1-based: the loop reads up to iLine lines and keeps the last one
            // read, so iLine 3 returns the third line.
            while (!s.EndOfStream && count < iLine)
            {
                count++;
                temp = s.ReadLine();
            }
            s.Close();

            // A file shorter than iLine lines gives empty text, not its last line.
            if (count < iLine)
                temp = "";

        }

        return temp;

        
    }

    public void WriteLine(string sFilename, int iLine, string sLines, bool bReplace)
    {
        string temp = "";
        // Both separators are listed so CRLF and bare LF files split alike.
        string[] zeilen = { "\r\n", "\n" };
        

        if (File.Exists(sFilename))
        {
             System.IO.StreamReader s = new System.IO.StreamReader(sFilename, System.Text.Encoding.Default);
             temp = s.ReadToEnd();
             s.Close();
        }
            
        string[] asDatei = temp.Split(zeilen,StringSplitOptions.None);
         
        // The target line exists, so sLines is inserted before it or replaces it; lines a,b with
        // iLine 2 and no replace give a, sLines, b.
        if (asDatei.Length >= iLine)
        {
            if(!bReplace)
                asDatei[iLine - 1] = sLines + "\r\n" + asDatei[iLine - 1];
            else
                asDatei[iLine - 1] = sLines ;
                
            temp = "";
            for (int a=0; a < asDatei.Length-1;a++)
                temp += asDatei[a] + "\r\n";

            temp += asDatei[asDatei.Length-1] ;
        } 
        else 
        {
            // temp still holds the old text; adding iLine minus the line count of breaks puts
            // sLines on line iLine, e.g. lines a,b with iLine 4 add two breaks, leaving an empty
            // third line.
            for(int i=0;i<(iLine - asDatei.Length);i++)
                temp += "\r\n";
            temp += sLines;
        }

        // In the edited branch every break has become CRLF; the padding branch keeps the old text
        // unchanged.
        System.IO.StreamWriter s1 = new System.IO.StreamWriter(sFilename, false, System.Text.Encoding.Default);
        s1.Write(temp);
        s1.Close();
    }
}
