/*
 * Declares a set of public events on the SOAP HTTP client proxy GlobalPosition, each named after a
 * remote operation with a Completed suffix and typed by the matching CompletedEventHandler
 * delegate, so callers can subscribe for completion notices. The events hold no other state and
 * need no call order of their own. Because the class is partial, these members merge with the rest
 * of GlobalPosition into a single type.
 */
namespace CalveBex.ixbetia.nac.globalposition {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like event: the compiler adds add and remove accessors that combine delegates
        /// atomically, and the backing field stays null while no handler is attached, so code that
        /// raises it has to check for null first.
        /// </summary>
        public event getContrattoPolizzaVivaPremiCompletedEventHandler getContrattoPolizzaVivaPremiCompleted;
        
        public event getContrattoPolizzaVivaMovimentoCompletedEventHandler getContrattoPolizzaVivaMovimentoCompleted;
        
        public event getContrattoPolizzaVivaPrestazioneCompletedEventHandler getContrattoPolizzaVivaPrestazioneCompleted;
        
        /// <summary>
        /// From here the same pattern repeats for the IndexLinked contracts, then PPF, FCerta,
        /// Vitazzurra, FGPatrimoni and FPPensione, in that order.
        /// </summary>
        public event getContrattoIndexLinkedCaratteristicheCompletedEventHandler getContrattoIndexLinkedCaratteristicheCompleted;
        
        public event getIntestatarioIndexLinkedCompletedEventHandler getIntestatarioIndexLinkedCompleted;
        
        public event getContrattoIndexLinkedPremiCompletedEventHandler getContrattoIndexLinkedPremiCompleted;
        
        public event getContrattoIndexLinkedMovimentoCompletedEventHandler getContrattoIndexLinkedMovimentoCompleted;
        
        public event getContrattoIndexLinkedPrestazioneCompletedEventHandler getContrattoIndexLinkedPrestazioneCompleted;
        
        public event getContrattoPPFCaratteristicheCompletedEventHandler getContrattoPPFCaratteristicheCompleted;
        
        public event getIntestatarioPPFCompletedEventHandler getIntestatarioPPFCompleted;
        
        public event getContrattoPPFPremiCompletedEventHandler getContrattoPPFPremiCompleted;
        
        public event getContrattoPPFMovimentoCompletedEventHandler getContrattoPPFMovimentoCompleted;
        
        public event getContrattoPPFPrestazioneCompletedEventHandler getContrattoPPFPrestazioneCompleted;
        
        public event getContrattoFCertaCaratteristicheCompletedEventHandler getContrattoFCertaCaratteristicheCompleted;
        
        public event getContrattoFCertaIntestatarioCompletedEventHandler getContrattoFCertaIntestatarioCompleted;
        
        public event getContrattoFCertaBeneficiarioCompletedEventHandler getContrattoFCertaBeneficiarioCompleted;
        
        public event getContrattoFCertaPrestazioneCompletedEventHandler getContrattoFCertaPrestazioneCompleted;
        
        public event getContrattoVitazzurraCaratteristicheCompletedEventHandler getContrattoVitazzurraCaratteristicheCompleted;
        
        public event getContrattoVitazzurraIntestatarioCompletedEventHandler getContrattoVitazzurraIntestatarioCompleted;
        
        public event getContrattoVitazzurraPremiCompletedEventHandler getContrattoVitazzurraPremiCompleted;
        
        public event getContrattoVitazzurraMovimentoCompletedEventHandler getContrattoVitazzurraMovimentoCompleted;
        
        public event getContrattoVitazzurraPrestazioneCompletedEventHandler getContrattoVitazzurraPrestazioneCompleted;
        
        public event getContrattoFGPatrimoniSaldoCompletedEventHandler getContrattoFGPatrimoniSaldoCompleted;
        
        /// <summary>
        /// As with every event here, attaching the same handler twice adds it twice, so it runs
        /// twice per raise until it is removed once for each subscription.
        /// </summary>
        public event getContrattoFPPensioneCaratteristicheCompletedEventHandler getContrattoFPPensioneCaratteristicheCompleted;
    }
}
