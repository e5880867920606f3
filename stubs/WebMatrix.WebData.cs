// Stand-in for the namespace WebMatrix.WebData: no registry here serves its assembly, and the views only name it in a using.
namespace WebMatrix.WebData { }
