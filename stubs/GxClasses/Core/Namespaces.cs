// Stand-in for the runtime's namespaces that the generated code imports with `using` but whose
// types it does not call: each gets one marker type here so that the import resolves.
namespace GeneXus.Resources { public static class GxResources { } }
namespace GeneXus.Cache { public static class GxCacheNamespace { } }
namespace GeneXus.Search { public static class GxSearchNamespace { } }
namespace GeneXus.Reorg { public static class GxReorgNamespace { } }
namespace GeneXus.Web { public static class GxWebNamespace { } }
namespace GeneXus.Web.Security { public static class GxWebSecurityNamespace { } }
namespace GeneXus.Storage { public static class GxStorageNamespace { } }
namespace GeneXus.Security { public static class GxSecurityNamespace { } }
namespace GeneXus.Services { public static class GxServicesNamespace { } }
namespace GeneXus.Cryptography { public static class GxCryptographyNamespace { } }
namespace GeneXus.Printer { public static class GxPrinterNamespace { } }
namespace GeneXus.Db { public static class GxDbNamespace { } }
namespace GeneXus.Mime { public static class GxMimeNamespace { } }
namespace GeneXus.Data.Types { public static class GxDataTypesNamespace { } }
namespace GeneXus.SOAP { public static class GxSoapNamespace { } }
namespace GeneXus.Http.Server { public static class GxHttpServerNamespace { } }
namespace GxClasses.Web { public static class GxClassesWebNamespace { } }
