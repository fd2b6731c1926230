// Stand-in for the outside FTP servers of the settings rows (ParFTPServer): one FTP server on
// 127.0.0.1 (the served FubarDev.FtpServer package) that keeps each host's files in a folder of
// its own, ROOT/HOST, the host being the name the client gives with the HOST command (the
// runtime stand-in's ftp client sends the name the script opened). Any user and password are
// let in: the stand-in has no accounts.
//   FtpServer.exe PORT ROOT
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using FubarDev.FtpServer;
using FubarDev.FtpServer.AccountManagement;
using FubarDev.FtpServer.Authentication;
using FubarDev.FtpServer.Authorization;
using FubarDev.FtpServer.FileSystem;
using FubarDev.FtpServer.FileSystem.DotNet;
using Microsoft.Extensions.DependencyInjection;

namespace FtpStandIn
{
   public static class Program
   {
      public static int Main(string[] args)
      {
         int port = int.Parse(args[0]);
         string root = Path.GetFullPath(args[1]);
         Directory.CreateDirectory(root);
         var services = new ServiceCollection();
         services.Configure<FtpServerOptions>(o => { o.ServerAddress = "127.0.0.1"; o.Port = port; });
         services.Configure<DotNetFileSystemOptions>(o => o.RootPath = root);
         services.AddFtpServer(b => b.UseDotNetFileSystem());
         services.AddSingleton<IMembershipProvider, AnyUser>();
         services.AddScoped<IFtpHostSelector, AnyHost>();
         services.AddSingleton<IAccountDirectoryQuery>(sp => new FolderPerHost(sp.GetRequiredService<IFtpConnectionAccessor>(), root));
         using (ServiceProvider provider = services.BuildServiceProvider())
         {
            IFtpServerHost host = provider.GetRequiredService<IFtpServerHost>();
            host.StartAsync(CancellationToken.None).Wait();
            Console.WriteLine("ftp stand-in on 127.0.0.1:" + port + ", folders in " + root);
            var stop = new ManualResetEvent(false);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
            stop.WaitOne();
            host.StopAsync(CancellationToken.None).Wait();
         }
         return 0;
      }
   }

   /// <summary>Every user name and password is accepted.</summary>
   class AnyUser : IMembershipProvider
   {
      public Task<MemberValidationResult> ValidateUserAsync(string name, string password)
      {
         var identity = new ClaimsIdentity(new[] { new Claim(ClaimsIdentity.DefaultNameClaimType, name) }, "ftp");
         return Task.FromResult(new MemberValidationResult(MemberValidationStatus.AuthenticatedUser, new ClaimsPrincipal(identity)));
      }
   }

   /// <summary>HOST NAME selects the folder of that host; any name is taken.</summary>
   class AnyHost : IFtpHostSelector
   {
      readonly SelectedFtpHost host;

      public AnyHost(IEnumerable<IAuthenticationMechanism> authentication, IEnumerable<IAuthorizationMechanism> authorization)
      {
         host = new SelectedFtpHost { Info = new HostInfo(), AuthenticationMechanisms = authentication.ToList(), AuthorizationMechanisms = authorization.ToList() };
      }

      public IFtpHost SelectedHost { get { return host; } }

      public Task<IFtpResponse> SelectHostAsync(HostInfo hostInfo, CancellationToken cancellationToken)
      {
         host.Info = hostInfo;
         return Task.FromResult<IFtpResponse>(new FtpResponse(220, "Host " + hostInfo + " selected."));
      }

      class SelectedFtpHost : IFtpHost
      {
         public HostInfo Info { get; set; }
         public X509Certificate Certificate { get { return null; } }
         public IEnumerable<IAuthenticationMechanism> AuthenticationMechanisms { get; set; }
         public IEnumerable<IAuthorizationMechanism> AuthorizationMechanisms { get; set; }
      }
   }

   /// <summary>The root of a session is the folder of the host it selected (ROOT/HOST, made
   /// when missing); a session that named no host works in ROOT itself.</summary>
   class FolderPerHost : IAccountDirectoryQuery
   {
      readonly IFtpConnectionAccessor connection;
      readonly string root;

      public FolderPerHost(IFtpConnectionAccessor connection, string root) { this.connection = connection; this.root = root; }

      public IAccountDirectories GetDirectories(IAccountInformation account)
      {
         HostInfo host = connection.FtpConnection.ConnectionServices.GetRequiredService<IFtpHostSelector>().SelectedHost.Info;
         string name = host.IsEmpty ? "" : (host.HostName ?? host.Address.ToString()).ToLowerInvariant();
         Directory.CreateDirectory(Path.Combine(root, name));
         return new Folder(name);
      }

      class Folder : IAccountDirectories
      {
         public Folder(string rootPath) { RootPath = rootPath; }
         public string RootPath { get; }
         public string HomePath { get { return null; } }
      }
   }
}
