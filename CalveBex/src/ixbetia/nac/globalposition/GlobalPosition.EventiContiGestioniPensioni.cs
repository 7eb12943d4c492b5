/*
 * Declares, inside a partial SOAP-over-HTTP client class, one public event per service operation,
 * each typed by its own delegate. A caller subscribes to the events it needs, and a handler must
 * match that event's delegate signature.
 */
namespace CalveBex.ixbetia.nac.globalposition {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class GlobalPosition : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// A field-like event stays null until a handler is added with +=, so any code raising it
        /// must check for null first. Adding the same handler twice makes it run twice, and -=
        /// removes one copy.
        /// </summary>
        public event getContrattoContoCorrenteMovimentoCompletedEventHandler getContrattoContoCorrenteMovimentoCompleted;
        
        public event getContrattoContoCorrenteServiziCompletedEventHandler getContrattoContoCorrenteServiziCompleted;
        
        public event getContrattoFinancialAgeCaratteristicheCompletedEventHandler getContrattoFinancialAgeCaratteristicheCompleted;
        
        /// <summary>
        /// Characteristics and balance of the same contract type are separate events, so a caller
        /// that needs both must subscribe to each.
        /// </summary>
        public event getContrattoFinancialAgeSaldoCompletedEventHandler getContrattoFinancialAgeSaldoCompleted;
        
        public event getIntestatariFinancialAgeCompletedEventHandler getIntestatariFinancialAgeCompleted;
        
        public event getContrattoGestioneCaratteristicheCompletedEventHandler getContrattoGestioneCaratteristicheCompleted;
        
        public event getContrattoGestioneSaldoCompletedEventHandler getContrattoGestioneSaldoCompleted;
        
        /// <summary>
        /// This is a different event from the plain balance event just above, so handlers attached
        /// there are not called for it.
        /// </summary>
        public event getContrattoGestioneSaldoCompartoCompletedEventHandler getContrattoGestioneSaldoCompartoCompleted;
        
        public event getContrattoGestioneMovimentoCompletedEventHandler getContrattoGestioneMovimentoCompleted;
        
        public event getContrattoVitazzurraCCCaratteristicheCompletedEventHandler getContrattoVitazzurraCCCaratteristicheCompleted;
        
        public event getIntestatarioVitazzurraCCCompletedEventHandler getIntestatarioVitazzurraCCCompleted;
        
        public event getContrattoVitazzurraCCPremiCompletedEventHandler getContrattoVitazzurraCCPremiCompleted;
        
        public event getContrattoVitazzurraCCMovimentoCompletedEventHandler getContrattoVitazzurraCCMovimentoCompleted;
        
        public event getContrattoVitazzurraCCPrestazioneCompletedEventHandler getContrattoVitazzurraCCPrestazioneCompleted;
        
        public event getContrattoProtezioneCaratteristicheCompletedEventHandler getContrattoProtezioneCaratteristicheCompleted;
        
        public event getContrattoProtezioneCoperturaCompletedEventHandler getContrattoProtezioneCoperturaCompleted;
        
        /// <summary>
        /// The pension fund group declares five events, including separate yearly and per-comparto
        /// movement events, each subscribed to independently.
        /// </summary>
        public event getContrattoFondoPensioneCaratteristicheCompletedEventHandler getContrattoFondoPensioneCaratteristicheCompleted;
        
        public event getContrattoFondoPensioneSaldoCompletedEventHandler getContrattoFondoPensioneSaldoCompleted;
        
        public event getContrattoFondoPensioneVersAnnoCompletedEventHandler getContrattoFondoPensioneVersAnnoCompleted;
        
        public event getContrattoFondoPensioneMovxCompartoCompletedEventHandler getContrattoFondoPensioneMovxCompartoCompleted;
        
        public event getContrattoFondoPensioneMovxAnnoCompletedEventHandler getContrattoFondoPensioneMovxAnnoCompleted;
        
        public event getContrattoPolizzaVivaCaratteristicheCompletedEventHandler getContrattoPolizzaVivaCaratteristicheCompleted;
        
        /// <summary>
        /// Unsubscribe handlers when they are no longer needed, because the event keeps each
        /// handler's target object reachable for as long as this client object lives.
        /// </summary>
        public event getIntestatarioPolizzaVivaCompletedEventHandler getIntestatarioPolizzaVivaCompleted;
    }
}
