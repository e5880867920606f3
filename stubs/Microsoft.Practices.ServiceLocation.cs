// Stand-in for the namespace Microsoft.Practices.ServiceLocation: no registry here serves its assembly, and the views only name it in a using.
namespace Microsoft.Practices.ServiceLocation { }
