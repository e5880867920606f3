// Stand-in for the namespace System.Web.Optimization: no registry here serves its assembly, and the views only name it in a using.
namespace System.Web.Optimization { }
