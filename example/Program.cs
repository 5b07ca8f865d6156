// The start: builds the app's scene and runs it from the commands typed on standard input (see the README).
using System;

new Host().Run(Console.In);
