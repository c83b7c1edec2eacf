/*
 * Starts and stops watching the accelerometer for shakes.
 */
namespace SoltaRia.Services.Interfaces
{
    public interface IAccelerometerService
    {
        void StartShakeObserving();
        void StopShakeObserving();
    }
}
