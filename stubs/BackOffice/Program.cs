// Stand-in for the back-office server, which can't be had here. A small HTTP server on
// localhost that answers the form posts of InstCtrl and Bo:
//   every post is printed and appended to the records file as one line "path<TAB>body";
//   key checks, activations and expiry-date queries: refused, "0" (a licence server's stand-in),
//   whatever else the post holds;
//   the online configuration (all=1): the JSON of the configuration file, read at each request;
//   statistics (installstats, startstop) and reports (bugreport, startupstats): answered "1".
// Usage: BackOffice.exe <port> <records file> [<configuration json>]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace BackOffice
{
  internal static class Program
  {
    private static int Main( string[] args )
    {
      if ( args.Length < 2 )
      {
        Console.Error.WriteLine( "usage: BackOffice.exe <port> <records file> [<configuration json>]" );
        return 2;
      }
      string records = Path.GetFullPath( args[ 1 ] );
      string configuration = Path.GetFullPath( args.Length > 2 ? args[ 2 ] : Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "oconfig.json" ) );
      var listener = new HttpListener();
      listener.Prefixes.Add( string.Format( "http://localhost:{0}/", int.Parse( args[ 0 ] ) ) );
      listener.Start();
      Console.WriteLine( "back office listening on port {0}", args[ 0 ] );
      while ( true )
      {
        HttpListenerContext context = listener.GetContext();
        string body;
        using ( var reader = new StreamReader( context.Request.InputStream, Encoding.UTF8 ) )
          body = reader.ReadToEnd();
        string answer = Answer( context.Request.Url.AbsolutePath, body, records, configuration );
        byte[] bytes = Encoding.UTF8.GetBytes( answer );
        context.Response.ContentType = answer.StartsWith( "{" ) ? "application/json" : "text/plain";
        context.Response.OutputStream.Write( bytes, 0, bytes.Length );
        context.Response.Close();
      }
    }

    private static string Answer( string path, string body, string records, string configuration )
    {
      string line = path + "\t" + body.Replace( "\r", "\\r" ).Replace( "\n", "\\n" );
      Console.WriteLine( line );
      File.AppendAllText( records, line + Environment.NewLine );
      string[] fields = body.Split( '&' );
      if ( fields.Intersect( new[] { "keychecking=1", "activate=1", "expirationdate=1" } ).Any() )
        return "0";
      if ( fields.Contains( "all=1" ) )
        return File.ReadAllText( configuration );
      return fields.Intersect( new[] { "installstats=1", "startstop=1", "bugreport=1", "startupstats=1" } ).Any() ? "1" : "0";
    }
  }
}
