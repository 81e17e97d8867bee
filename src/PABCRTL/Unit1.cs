/*
 * Holds process-wide static state. Unit1 creates an empty log handle and stamps a start time the
 * first time the type is touched. Unit1_implementation______ keeps counters and string buffers
 * with set starting values, and its closett closes Unit1's log. The log handle gets no file name
 * or writer here, so Assign and Append must run on Unit1.log before closett is called.
 */
using Title;

namespace Unit1
{
    using Unit1_implementation______;
    using PABCSystem;
    
    
    [ProgramLog()]
    public class Unit1
    {
        /// <summary>
        /// The runtime runs this static constructor once, before the first access to any static
        /// member of Unit1, so log is never null when read through Unit1.
        /// </summary>
        static Unit1()
        {
            PABCSystem.TextFileInit(ref log);
            // This records when Unit1 was first accessed, which can be later than process start.
            StartTime = System.DateTime.Now;
        }
        
        /// <summary>
        /// Starts as an empty Text whose name and writer are both null.
        /// </summary>
        public static Text log;
        
        public static System.DateTime StartTime;
    }
    
    /// <summary>
    /// This attribute carries no data and only marks a class.
    /// </summary>
    public class ProgramLogAttribute : System.Attribute
    {
    }
}
namespace Unit1_implementation______
{
    using PABCSystem;
    
    
    [FactorState()]
    public class Unit1_implementation______
    {
        /// <summary>
        /// Only these fields are set explicitly. LineCount, err and Index keep the default 0, and
        /// every ScratchArgs array stays null until assigned.
        /// </summary>
        static Unit1_implementation______()
        {
            Unit1_implementation______.Counter = 0;
            Unit1_implementation______.Text = "";
            Unit1_implementation______.Buffer = "";
            Unit1_implementation______.ssym = "";
            Unit1_implementation______.cont = "";
            // Multiplier starts at 1, unlike the other numeric fields, which start at 0.
            Unit1_implementation______.Multiplier = 1;
            Unit1_implementation______.sum = 0;
        }
        
        public static int Counter;
        
        public static int LineCount;
        
        public static int err;
        
        public static int Index;
        
        public static string Text;
        
        public static string Buffer;
        
        public static string ssym;
        
        public static string cont;
        
        public static int Multiplier;
        
        public static int sum;
        
        public static object[] ScratchArgs01;
        
        public static object[] ScratchArgs02;
        
        public static object[] ScratchArgs03;
        
        public static object[] ScratchArgs04;
        
        public static object[] ScratchArgs05;
        
        public static object[] ScratchArgs06;
        
        public static object[] ScratchArgs07;
        
        public static object[] ScratchArgs08;
        
        public static object[] ScratchArgs09;
        
        public static object[] ScratchArgs10;
        
        public static object[] ScratchArgs11;
        
        public static object[] ScratchArgs12;
        
        public static object[] ScratchArgs13;
        
        public static object[] ScratchArgs14;
        
        public static object[] ScratchArgs15;
        
        public static object[] ScratchArgs16;
        
        public static object[] ScratchArgs17;
        
        public static object[] ScratchArgs18;
        
        /// <summary>
        /// Close dereferences Unit1.log.writer, so Append must already have opened it. After this
        /// call the writer is disposed but still stored, so later writes through it throw.
        /// </summary>
        public static void closett()
        {
            PABCSystem.Close(Unit1.Unit1.log);
        }
    }
    
    public class FactorStateAttribute : System.Attribute
    {
    }
}
