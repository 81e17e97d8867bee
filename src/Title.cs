/*
 * Writes a title page to a log file named after the minute of the start time. WriteReport stamps
 * Title.StartTime, names the shared Title.log from that minute and opens it for appending. It then
 * writes a fixed block of heading lines and a timestamped start line, and closes the file. Title's
 * static constructor supplies the empty handle before WriteReport first touches it.
 */
using Unit1;

namespace Title
{
    using Title_implementation______;
    using PABCSystem;
    
    
    [ReportLog()]
    public class Title
    {
        /// <summary>
        /// Unlike Unit1, this does not set StartTime, which stays at the default DateTime until
        /// WriteReport runs.
        /// </summary>
        static Title()
        {
            PABCSystem.TextFileInit(ref log);
        }
        
        public static Text log;
        
        public static System.DateTime StartTime;
    }
    
    public class ReportLogAttribute : System.Attribute
    {
    }
}
namespace Title_implementation______
{
    using PABCSystem;
    
    
    [ReportWriter()]
    public class Title_implementation______
    {
        public static object[] ReportArgs01;
        public static object[] ReportArgs02;
        public static object[] ReportArgs03;
        public static object[] ReportArgs04;
        public static object[] ReportArgs05;
        public static object[] ReportArgs06;
        public static object[] ReportArgs07;
        public static object[] ReportArgs08;
        public static object[] ReportArgs09;
        public static object[] ReportArgs10;
        public static object[] ReportArgs11;
        public static object[] ReportArgs12;
        public static object[] ReportArgs13;
        public static object[] ReportArgs14;
        public static object[] ReportArgs15;
        public static object[] ReportArgs16;
        public static object[] ReportArgs17;
        public static object[] ReportArgs18;
        public static object[] ReportArgs19;
        public static object[] ReportArgs20;
        public static object[] ReportArgs21;
        public static object[] ReportArgs22;
        public static object[] ReportArgs23;
        public static object[] ReportArgs24;
        public static object[] ReportArgs25;
        public static object[] ReportArgs26;
        public static object[] ReportArgs27;
        public static object[] ReportArgs28;
        public static object[] ReportArgs29;
        public static object[] ReportArgs30;
        public static object[] ReportArgs31;
        public static object[] ReportArgs32;
        public static object[] ReportArgs33;
        
        public static void WriteReport()
        {
            // One timestamp feeds both the file name and the start line, so the two always agree.
            Title.Title.StartTime = System.DateTime.Now;
            // Minute is not zero-padded and ranges from 0 to 59. At 14:07 the name is
            // "logFaktor[7].txt", and a run at 15:07 appends to that same file.
            PABCSystem.Assign(Title.Title.log, "logFaktor[" + Title.Title.StartTime.Minute.ToString() + "].txt");
            // Append mode means repeated runs add another title block rather than overwrite the
            // file.
            PABCSystem.Append(Title.Title.log);
            PABCSystem.writeln(Title.Title.log, "                                         СЕВЕРНАЯ ТЕХНИЧЕСКАЯ АКАДЕМИЯ ");
            PABCSystem.writeln(Title.Title.log, "                               (ОБРАЗЦОВЫЙ ВУЗ \"СТА\") ");
            PABCSystem.writeln(Title.Title.log, "      Факультет №3       \"Системы управления, информатика и электроэнергетика\" ");
            PABCSystem.writeln(Title.Title.log, "      Кафедра №308                     \"Информационные  технологии \" ");
            // The single char becomes the only argument, so this writes a line holding one space.
            PABCSystem.writeln(Title.Title.log, ' ');
            PABCSystem.writeln(Title.Title.log, "                                   Курсовая работа по дискретной математике");
            PABCSystem.writeln(Title.Title.log, "                                          \"Факторизация\"");
            PABCSystem.writeln(Title.Title.log, "Выполнил: Петров П.П. (гр 30-113Б)");
            PABCSystem.writeln(Title.Title.log, "Преподаватель: доцент, к.т.н Сидоров С. С.");
            PABCSystem.writeln(Title.Title.log, ' ');
            // The DateTime is written through its ToString, so the bracketed timestamp follows the
            // current culture's format.
            PABCSystem.writeln(Title.Title.log, '[', Title.Title.StartTime, "] >> Программа Factor запущена");
            // Closing flushes the lines to disk. A later WriteReport can reuse the same handle
            // because Append opens a new writer.
            PABCSystem.Close(Title.Title.log);
        }
    }
    
    public class ReportWriterAttribute : System.Attribute
    {
    }
}
