/*
 * Service contract matching IMikro_XVI_VeriTabaniEndPoint's parameterless list call; it adds only
 * a PriorityType argument and returns the VeriTabanlariBase list.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_VeriTabaniServices : IBaseService
    {
        // VERİTABANI LİSTESİ
        Task<BaseResponse<List<VeriTabanlariBase>>> GetMikroVeriTabanlariAsync(PriorityType priorityType);
    }
}
