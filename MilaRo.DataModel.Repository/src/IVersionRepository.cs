using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IVersionRepository
    {
        string GetVersion();
        HasNewVersionResponse HasNewVersion();
        RefreshVersionResponse Refresh();
        byte[] DownloadSetup();
        List<ReleaseNoteVersionDto> GetReleaseNotes(string desde, string producto = "Solrelor");
        List<ReleaseNoteVideoDto> GetVideosNovedades(string hasta, string producto = "Solrelor");
    }
}
