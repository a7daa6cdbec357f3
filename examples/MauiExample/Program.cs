Console.WriteLine ("todo");
