namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

    /// <summary>
    /// Indicates the type of an <see cref="AstNode"/>.
    /// </summary>
    public enum SimpleNodeType {

        /// <summary>
        /// Indicates an assignment statement node (a node of type <see cref="AssignmentStatementNode"/>).
        /// </summary>
        AssignmentStatement = 0,

        /// <summary>
        /// Indicates a binary expression node (a node of type <see cref="BinaryExpressionNode"/>).
        /// </summary>
        BinaryExpression = 1,

        /// <summary>
        /// Indicates a block statement node (a node of type <see cref="BlockStatementNode"/>).
        /// </summary>
        BlockStatement = 2,

        /// <summary>
        /// Indicates a compilation unit node (a node of type <see cref="CompilationUnitNode"/>).
        /// </summary>
        CompilationUnit = 3,

        /// <summary>
        /// Indicates an empty statement node (a node of type <see cref="EmptyStatementNode"/>).
        /// </summary>
        EmptyStatement = 4,

        /// <summary>
        /// Indicates a function call expression node (a node of type <see cref="FunctionAccessExpressionNode"/>).
        /// </summary>
        FunctionAccessExpression = 5,

        /// <summary>
        /// Indicates a function declaration node (a node of type <see cref="FunctionDeclarationNode"/>).
        /// </summary>
        FunctionDeclaration = 6,

        /// <summary>
        /// Indicates an identifier node (it implements the <see cref="IIdentifierNode"/> interface).
        /// </summary>
        Identifier = 7,

        /// <summary>
        /// Indicates a number expression node (a node of type <see cref="NumberExpressionNode"/>).
        /// </summary>
        NumberExpression = 8,

        /// <summary>
        /// Indicates a parenthesized expression node (a node of type <see cref="ParenthesizedExpressionNode"/>).
        /// </summary>
        ParenthesizedExpression = 9,

        /// <summary>
        /// Indicates a return statement node (a node of type <see cref="ReturnStatementNode"/>).
        /// </summary>
        ReturnStatement = 10,

        /// <summary>
        /// Indicates a simple name node (a node of type <see cref="SimpleNameNode"/>).
        /// </summary>
        SimpleName = 11,

        /// <summary>
        /// Indicates a variable declaration statement node (a node of type <see cref="VariableDeclarationStatementNode"/>).
        /// </summary>
        VariableDeclarationStatement = 12,
    }
}
