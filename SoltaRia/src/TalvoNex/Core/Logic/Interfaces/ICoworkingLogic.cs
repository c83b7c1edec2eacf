/*
 * Contract for coworking: find and book resources, list and cancel reservations, download floor
 * schemes, and manage the user's cars and car models.
 */
using DataModel.Coworking;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface ICoworkingLogic {
        Task<IEnumerable<CoworkingReservation>> GetNearestReservationsAsync(CancellationToken token);

        Task CancelReservationAsync(string reservationId, CancellationToken token);

        Task<List<CoworkingReservation>> GetMyReservationsAsync(CancellationToken token);

        Task<List<WorkSpace>> GetWorkSpacesAsync(CancellationToken token);

        /// <summary>
        /// A reservation spans from and to, names a resource and a work space, and may carry
        /// attendees and car details. It returns no result object.
        /// </summary>
        Task CreateReservationAsync(DateTime from, DateTime to, string resourceId, string workSpaceId,
            IEnumerable<string> appointmentAttendees, string carInfo, string carLicensePlate, string carId,
            CancellationToken token);

        /// <summary>
        /// Search filters by capacity, duration, resource type, time window, work space and the
        /// vdiOnly flag.
        /// </summary>
        Task<List<PossibleResourceReservationsModel>> SearchAsync(int capacity, TimeSpan duration, string resourceType,
            DateTime from,
            DateTime to, string workSpaceId, bool vdiOnly, CancellationToken token);

        /// <summary>
        /// The floor is nullable, and the scheme is written into the stream the caller supplies.
        /// </summary>
        Task DownloadSchemeAsync(string coworkingAlias, int? floor, Stream writeTo, bool autoCloseStream, CancellationToken token);

        Task<IEnumerable<CoworkingCar>> GetMyCarsAsync(CancellationToken token);

        Task DeleteMyCarAsync(string carId, CancellationToken token);

        Task<IEnumerable<CarModel>> SearchCarModelsAsync(string searchQuery, CancellationToken token);

        /// <summary>
        /// A car is added from a car model id and a registration number.
        /// </summary>
        Task<AddCarResponse> AddCarAsync(string carModelId, string registrationNumber, CancellationToken token);

        Task<IEnumerable<CarModel>> GetAllCarModelsAsync(CancellationToken token);
    }
}
