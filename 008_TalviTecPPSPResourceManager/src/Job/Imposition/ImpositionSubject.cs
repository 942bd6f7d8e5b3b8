/*
 * Concrete subject whose name is fixed when it is constructed.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionSubject<T> : SubjectBase<T>
    {
        public ImpositionSubject(string subjectName)
        {
            Name = subjectName;
        }
    }
}
