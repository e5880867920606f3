// Stand-in for the namespace WebGrease: no registry here serves its assembly, and the views only name it in a using.
namespace WebGrease { }
