// Stand-in for the Windows command-line FTP client that the code's .bat files run as
// `ftp -s:SCRIPT`: it reads the script line by line as that client does (after `open HOST` the
// next two lines are the user and the password; a prompting command such as mls or mget takes
// the next line as its answer) and carries out the commands over FTP with the FluentFTP package.
// The host of `open` is pointed at this machine by setting `Host.NAME` (Config.MapHost) and is
// sent with the HOST command, so that the FTP stand-in (stubs/FtpServer) serves that host's
// folder. Local file names are the code's Windows paths, mapped like every file name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using FluentFTP;
using GeneXus.Configuration;

namespace GeneXus.Utils
{
   public static class FtpScript
   {
      /// <summary>Runs the script; like the Windows client it goes on after a failed command
      /// and ends with 0.</summary>
      public static int Run(string scriptPath)
      {
         string path = GxPath.IgnoreCase(scriptPath);
         if (!File.Exists(path))
         {
            Console.Error.WriteLine("Error opening script file " + scriptPath + ".");
            return 1;
         }
         new Session(File.ReadAllLines(path, Encoding.GetEncoding(1252))).Run();
         return 0;
      }

      class Session
      {
         readonly string[] lines;
         int next;
         FtpClient client;
         string host;
         int hostPort;
         FtpDataType type = FtpDataType.ASCII;
         bool prompt = true;
         string localFolder = Config.Folder;

         public Session(string[] lines) { this.lines = lines; }

         string Line() { return next < lines.Length ? lines[next++] : null; }

         /// <summary>The answer to a prompt: any line but one starting with n is a yes.</summary>
         bool Confirm(string question)
         {
            if (!prompt) return true;
            string answer = Line() ?? "";
            Console.WriteLine(question + " " + answer);
            return !answer.TrimStart().StartsWith("n", StringComparison.OrdinalIgnoreCase);
         }

         public void Run()
         {
            string line;
            while ((line = Line()) != null)
            {
               List<string> args = Words(line);
               if (args.Count == 0) continue;
               string cmd = args[0].ToLowerInvariant();
               args.RemoveAt(0);
               try
               {
                  if (!Do(cmd, args)) break;
               }
               catch (Exception e)
               {
                  Console.Error.WriteLine(cmd + ": " + (e.InnerException ?? e).Message);
               }
            }
            Close();
         }

         /// <summary>Carries out one command; false ends the script (quit, bye).</summary>
         bool Do(string cmd, List<string> args)
         {
            switch (cmd)
            {
               case "open": Open(args); return true;
               case "user": Login(args[0], args.Count > 1 ? args[1] : Line()); return true;
               case "ascii": type = FtpDataType.ASCII; return true;
               case "binary": case "bin": case "image": type = FtpDataType.Binary; return true;
               case "prompt": prompt = !prompt; return true;
               case "lcd": localFolder = Local(args[0]); return true;
               case "quit": case "bye": return false;
               case "close": case "disconnect": Close(); return true;
            }
            if (client == null || !client.IsConnected)
            {
               Console.Error.WriteLine("Not connected.");
               return true;
            }
            switch (cmd)
            {
               case "cd": client.SetWorkingDirectory(args[0]); break;
               case "pwd": Console.WriteLine(client.GetWorkingDirectory()); break;
               case "ls": Listing(args.Count > 0 ? args[0] : ".", args.Count > 1 ? args[1] : null, false); break;
               case "dir": Listing(args.Count > 0 ? args[0] : ".", args.Count > 1 ? args[1] : null, true); break;
               case "mls":
               case "mdir":
                  if (args.Count < 2) throw new ArgumentException("remote files and a local file are needed");
                  string output = args[args.Count - 1];
                  if (Confirm("output to local-file: " + output + "?"))
                     Write(output, args.Take(args.Count - 1).SelectMany(r => Names(r, cmd == "mdir")));
                  break;
               case "get": case "recv": Get(args[0], args.Count > 1 ? args[1] : null); break;
               case "mget":
                  foreach (string name in args.SelectMany(Matching).ToList())
                     if (Confirm("mget " + name + "?"))
                        Get(name, null);
                  break;
               case "put": case "send": Put(args[0], args.Count > 1 ? args[1] : null); break;
               case "mkdir": Reply(client.Execute("MKD " + args[0])); break;
               case "rmdir": Reply(client.Execute("RMD " + args[0])); break;
               case "delete": Reply(client.Execute("DELE " + args[0])); break;
               case "rename":
                  FtpReply from = client.Execute("RNFR " + args[0]);
                  Reply(from.Success ? client.Execute("RNTO " + args[1]) : from);
                  break;
               case "quote": case "literal": Reply(client.Execute(string.Join(" ", args))); break;
               default: Console.Error.WriteLine("Invalid command."); break;
            }
            return true;
         }

         void Open(List<string> args)
         {
            Close();
            // Without a host the Windows client asks for it ("To"): the next line.
            host = args.Count > 0 ? args[0] : (Line() ?? "");
            hostPort = args.Count > 1 ? int.Parse(args[1]) : 21;
            // The Windows client asks for the user and then the password: the next two lines.
            Login(Line() ?? "", Line() ?? "");
         }

         void Login(string user, string password)
         {
            Close();
            int port = hostPort;
            string address = Config.MapHost(host, ref port);
            client = new FtpClient(address, new NetworkCredential(user, password), port);
            client.Config.SendHost = true;
            client.Config.SendHostDomain = host;
            client.Connect();
         }

         void Close()
         {
            if (client == null) return;
            try { if (client.IsConnected) client.Disconnect(); } catch (Exception) { }
            client.Dispose();
            client = null;
         }

         static void Reply(FtpReply reply)
         {
            if (!reply.Success) Console.Error.WriteLine(reply.Code + " " + reply.Message);
         }

         /// <summary>A local name of the script: a Windows path mapped to this machine, or a name
         /// in the local folder (lcd).</summary>
         string Local(string name)
         {
            string p = Config.MapPath(name);
            if (!Path.IsPathRooted(p)) p = Path.Combine(localFolder, p);
            return Path.Combine(GxPath.IgnoreCase(Path.GetDirectoryName(p)), Path.GetFileName(p));
         }

         /// <summary>The names of a remote folder or file pattern, as the server lists them (NLST),
         /// or the long listing (LIST).</summary>
         IEnumerable<string> Names(string remote, bool longListing)
         {
            client.Config.ListingDataType = type;
            if (longListing)
               return client.GetListing(remote).Select(i => i.Input ?? i.Name);
            return client.GetNameListing(remote);
         }

         IEnumerable<string> Matching(string pattern)
         {
            if (pattern.IndexOfAny(new[] { '*', '?' }) < 0) return new[] { pattern };
            var re = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
            return client.GetNameListing(".").Select(n => n.Replace("./", "")).Where(n => re.IsMatch(n));
         }

         void Listing(string remote, string output, bool longListing)
         {
            IEnumerable<string> names = Names(remote, longListing);
            if (output == null || output == "-")
               foreach (string n in names) Console.WriteLine(n);
            else
               Write(output, names);
         }

         void Write(string output, IEnumerable<string> names)
         {
            string file = Local(output);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, names.ToList(), Encoding.GetEncoding(1252));
         }

         void Get(string remote, string local)
         {
            client.Config.DownloadDataType = type;
            string file = Local(local ?? Path.GetFileName(remote));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            if (client.DownloadFile(file, remote, FtpLocalExists.Overwrite) != FtpStatus.Success)
               Console.Error.WriteLine("550 " + remote + ": The system cannot find the file specified.");
         }

         void Put(string local, string remote)
         {
            client.Config.UploadDataType = type;
            string file = Local(local);
            if (!File.Exists(file))
            {
               Console.Error.WriteLine(local + ": File not found");
               return;
            }
            client.UploadFile(file, remote ?? Path.GetFileName(file), FtpRemoteExists.Overwrite);
         }

         /// <summary>The words of a command line; a word in double quotes may hold spaces.</summary>
         static List<string> Words(string line)
         {
            var words = new List<string>();
            foreach (Match m in Regex.Matches(line, "\"([^\"]*)\"|(\\S+)"))
               words.Add(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
            return words;
         }
      }
   }
}
