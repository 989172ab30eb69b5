using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a programmatic lexer for languages that cannot declaratively specify lexing.
    /// </summary>
    public class ProgrammaticLexer : ObjectBase, ILexer
    {
        #region Public Properties

        /// <summary>
        /// Gets a value indicating if the entity is mergable when inherited by a child.
        /// </summary>
        public bool IsMergable
        {
            get { return this.isMergable; }
            // Unlike the other settable properties in these classes, this raises no change
            // notification.
            set { this.isMergable = value; }
        }

        /// <summary>
        /// Gets a collection of <see cref="ProgrammaticLexicalState"/> instances.
        /// </summary>
        [Browsable(false)]
        public ObservableCollection<ProgrammaticLexicalState> LexicalStates
        {
            get { return this.lexicalStates; }
        }

        /// <summary>
        /// Gets a collection of <see cref="ProgrammaticTokenDeclaration"/> instances.
        /// </summary>
        [Browsable(false)]
        public ObservableCollection<ProgrammaticTokenDeclaration> TokenDeclarations
        {
            get { return this.tokenDeclarations; }
        }
        #endregion

        #region Instance Methods

        /// <summary>
        /// Constructs an array of clones of the lexical states.
        /// </summary>
        private IList<LexicalStateBase> CloneLexicalStates()
        {
            // Clone the states
            List<LexicalStateBase> clones = new List<LexicalStateBase>();
            // Null entries are skipped, so the returned list can be shorter than LexicalStates.
            foreach (LexicalStateBase state in this.lexicalStates)
            {
                if (state != null)
                    clones.Add((LexicalStateBase)state.Clone());
            }

            // Identify any existing ids
            List<int> existingIds = new List<int>();
            foreach (LexicalStateBase clone in clones)
            {
                if (clone.Id != null)
                {
                    if (!existingIds.Contains(clone.Id.Value)) 
                        existingIds.Add(clone.Id.Value);
                }
            }
            // Sorting puts the highest id last. With ids 3 and 7 present, unnumbered states get 8,
            // 9 and so on; with no ids at all they start at 1. Duplicate ids already present are
            // left as they are.
            existingIds.Sort();

            // Determine the starting id to use for auto-generating a unique key
            int startingId = (existingIds.Count > 0) ? existingIds[existingIds.Count - 1] + 1 : 1;

            // Tag anything without an id
            foreach (LexicalStateBase clone in clones)
            {
                // Only the clones receive ids, so the states in LexicalStates keep a null Id, and
                // every read numbers them the same way again.
                if (clone.Id == null) 
                    clone.Id = startingId++;
            }

            return clones;
        }
        
        /// <summary>
        /// Constructs an array of clones of the token declarations.
        /// </summary>
        private IList<TokenDeclarationBase> CloneTokenDeclarations()
        {
            // Clone the token declarations
            List<TokenDeclarationBase> clones = new List<TokenDeclarationBase>();
            // Null entries are skipped, so the result can be shorter than TokenDeclarations.
            foreach (TokenDeclarationBase tokenDeclaration in this.tokenDeclarations)
            {
                if (tokenDeclaration != null)
                    clones.Add((TokenDeclarationBase)tokenDeclaration.Clone());
            }

            // Identify any existing ids
            List<int> existingIds = new List<int>();
            foreach (TokenDeclarationBase clone in clones)
            {
                if (clone.Id != null)
                {
                    if (!existingIds.Contains(clone.Id.Value)) 
                        existingIds.Add(clone.Id.Value);
                }
            }
            // Same numbering rule as for states: ids 2 and 5 present give new ids 6, 7 and so on;
            // none present starts at 1.
            existingIds.Sort();

            // Determine the starting id to use for auto-generating a unique key
            int startingId = (existingIds.Count > 0) ? existingIds[existingIds.Count - 1] + 1 : 1;

            // Tag anything without an id
            foreach (TokenDeclarationBase clone in clones)
            {
                if (clone.Id == null) 
                    clone.Id = startingId++;
            }

            return clones;
        }
        #endregion

        #region ILexer Members

        /// <summary>
        /// Each read builds a new list of new clones, so callers cannot change this lexer's
        /// collections through the interface, and two reads never return the same objects.
        /// </summary>
        IList<LexicalStateBase> ILexer.LexicalStates
        {
            get { return this.CloneLexicalStates(); }
        }
        
        IList<TokenDeclarationBase> ILexer.TokenDeclarations
        {
            get { return this.CloneTokenDeclarations(); }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgrammaticLexer"/> class.
        /// </summary>
        public ProgrammaticLexer()
        {
            // Created once; the properties are get-only, so callers add and remove items instead
            // of replacing the collections.
            this.lexicalStates = new ObservableCollection<ProgrammaticLexicalState>();
            this.tokenDeclarations = new ObservableCollection<ProgrammaticTokenDeclaration>();
        }
        #endregion

        #region Instance Members

        private ObservableCollection<ProgrammaticLexicalState> lexicalStates;
        private ObservableCollection<ProgrammaticTokenDeclaration> tokenDeclarations;
        private bool isMergable = false;
        #endregion
    }
}
