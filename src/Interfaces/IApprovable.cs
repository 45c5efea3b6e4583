/*
 * Lets a DataEntity type produce an approved instance of itself through Approve, which returns T.
 */
using Garmerio.Core.Models;
using Garmerio.API.Models.Community;

namespace Garmerio.API.Models.Interfaces {

    public interface IApprovable<T> where T:DataEntity {
        T Approve();
    }
}
