namespace Dalritor
{
    /// <summary>
    /// The appointment book with two agendas side by side, each for its own provider.
    /// </summary>
    public class DoubleAgendaForm : AppointmentBookForm
    {
        public DoubleAgendaForm() : base(2)
        {
        }
    }
}
