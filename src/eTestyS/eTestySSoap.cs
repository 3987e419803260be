namespace EvneLio.CandidateList.eTestyS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://evnelio.cz/etesty/ws", ConfigurationName="eTestyS.eTestySSoap")]
    public interface eTestySSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evnelio.cz/etesty/ws/UploadCandidateList", ReplyAction="*")]
        UploadCandidateListResponse UploadCandidateList(UploadCandidateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evnelio.cz/etesty/ws/DownloadCandidateList", ReplyAction="*")]
        DownloadCandidateListResponse DownloadCandidateList(DownloadCandidateListRequest request);
    }
}
