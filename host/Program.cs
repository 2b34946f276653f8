// The host that plays the phone: starts the app and reads the user's commands from standard
// input, one a line (typed or piped), printing the screen after each. See Phone.Do.
using System;
using LorlaNor;
using LorlaNor.Host;

var phone = Phone.Start(() => new App(new HostInitializer()));
Console.Write(phone.Show());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    if (Console.IsInputRedirected) Console.WriteLine("> " + line);
    Console.Write(phone.Do(line));
}
