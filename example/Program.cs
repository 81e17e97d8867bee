using static PABCSystem.PABCSystem;

// The calling program: the title page, then each argument as one line of the program's log in the same file.
Title_implementation______.Title_implementation______.WriteReport();
Assign(Unit1.Unit1.log, Title.Title.log.name);
Append(Unit1.Unit1.log);
foreach (string line in args)
    writeln(Unit1.Unit1.log, line);
// Close before reading the file back, so the appended lines are on disk.
Unit1_implementation______.Unit1_implementation______.closett();
System.Console.Write(System.IO.File.ReadAllText(Title.Title.log.name));
