/*
 * Start and stop contract that ServiceManager calls on each registered service.
 */
namespace Dalritor
{
    public interface IService
    {
        void Start();
        void Stop();
    }
}
