// Stand-in for SimpleJSON (a third-party JSON library): the scripts import its namespace but use nothing from it.
namespace SimpleJSON
{
}
